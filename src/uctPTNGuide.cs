/*
 * A WinForms control that draws one pattern as a line graph: a start value followed by 16 step
 * values, scaled between UpScale and DnScale. ZikuReCal turns the two scale properties into the
 * axis top and span. PaintImage stores a copy of the values and the run state. OnPaint reads both
 * sets of fields to draw the highlight band, the grid, the step numbers, the line, the red marks
 * and the RUN and P.END labels. UpScale and DnScale are plain properties, so ZikuReCal must be
 * called again after either one changes, or the graph keeps the old axis.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// パターングラフ（実行中パターンの始点と16ステップを折れ線で描く）
    /// </summary>
    public partial class uctPTNGuide : UserControl
    {
        #region 定数

        /// <summary>
        /// ステップ数
        /// </summary>
        private const int STEP_MAX = 16;
        /// <summary>
        /// 縦軸の目盛分割数
        /// </summary>
        private const int ZIKU_DIV = 4;

        #endregion

        #region プロパティ

        /// <summary>
        /// 縦軸上限値
        /// </summary>
        public float UpScale { get; set; }
        /// <summary>
        /// 縦軸下限値
        /// </summary>
        public float DnScale { get; set; }
        /// <summary>
        /// 折れ線の色（Empty のときは ForeColor）
        /// </summary>
        public Color pColor { get; set; }
        /// <summary>
        /// 折れ線の太さ
        /// </summary>
        public float pWidth { get; set; }
        /// <summary>
        /// 折れ線のスムージング
        /// </summary>
        public SmoothingMode pSmooth { get; set; }

        #endregion

        #region フィールド

        // 縦軸（ZikuReCal で計算）
        private float _fZikuMax;
        /// <summary>
        /// Kept nonzero by ZikuReCal, because OnPaint divides by it.
        /// </summary>
        private float _fZikuSpan;

        // 描画データ（PaintImage で設定）
        private float[] _fPoints;
        /// <summary>
        /// _nStep is only used while _bRun is true, and then only when it falls within 0..15.
        /// </summary>
        private int _nStep;
        private bool _bRun;
        private bool _bPEnd;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public uctPTNGuide()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.ForeColor = Color.Blue;
            this.pWidth = 1.0f;
            this.pSmooth = SmoothingMode.Default;
            // Both scale properties start at 0 here, so the first axis runs from 0.5 down to -0.5.
            ZikuReCal();
        }

        /// <summary>
        /// UpScale と DnScale から縦軸を計算し直す
        /// </summary>
        public void ZikuReCal()
        {
            // It does not matter which property holds the larger value: Up 100 and Dn 0 give the
            // same axis as Up 0 and Dn 100, with top 100 and span 100.
            _fZikuMax = Math.Max(UpScale, DnScale);
            _fZikuSpan = Math.Abs(UpScale - DnScale);
            // 上下限が同じ値のときは幅1の軸にする（0除算を避ける）
            if (_fZikuSpan == 0f)
            {
                // For example, both limits at 50 give a top of 50.5 and a span of 1, so the value
                // 50 sits halfway down the plot.
                _fZikuMax += 0.5f;
                _fZikuSpan = 1f;
            }
            Invalidate();
        }

        /// <summary>
        /// グラフを描き直す
        /// </summary>
        /// <param name="points">[0] 始点, [1..16] ステップ0～15の値</param>
        /// <param name="step">実行中ステップ番号</param>
        /// <param name="run">RUN中</param>
        /// <param name="pEnd">パターンエンド</param>
        public void PaintImage(float[] points, int step, bool run, bool pEnd)
        {
            // The array is copied, so later changes by the caller only show after the next
            // PaintImage; points must not be null.
            _fPoints = (float[])points.Clone();
            _nStep = step;
            _bRun = run;
            _bPEnd = pEnd;
            Invalidate();
        }

        /// <summary>
        /// 描画
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            // 描画領域（下にステップ番号の行を空ける）
            int nTextH = this.Font.Height;
            int nTop = nTextH / 2 + 2;
            // The top margin is half a text row plus 2 px, and two text rows plus 6 px are kept
            // free below. With Font.Height 12 and a 200x100 client area, the plot is 192 wide and
            // 62 high (100-8-24-6), starting at y 8.
            Rectangle rcPlot = new Rectangle(4, nTop, this.ClientSize.Width - 8, this.ClientSize.Height - nTop - nTextH * 2 - 6);
            // In a control this small, only the background is drawn.
            if (rcPlot.Width <= 0 || rcPlot.Height <= 0)
            {
                return;
            }
            // Each step gets one column; 192 px gives 12 px per step.
            float fStepW = rcPlot.Width / (float)STEP_MAX;

            using (Pen penGrid = new Pen(Color.LightGray))
            using (Brush brText = new SolidBrush(Color.Black))
            using (StringFormat sfCenter = new StringFormat())
            {
                sfCenter.Alignment = StringAlignment.Center;

                // 実行中ステップの帯
                if (_bRun && _nStep >= 0 && _nStep < STEP_MAX)
                {
                    using (Brush brStep = new SolidBrush(Color.FromArgb(255, 255, 160)))
                    {
                        g.FillRectangle(brStep, rcPlot.Left + fStepW * _nStep, rcPlot.Top, fStepW, rcPlot.Height);
                    }
                }

                // 縦軸の目盛線とステップ区切り線
                for (int i = 0; i <= ZIKU_DIV; i++)
                {
                    // Four divisions give five horizontal lines, and the first and last lie on the
                    // frame.
                    float y = rcPlot.Top + rcPlot.Height * i / (float)ZIKU_DIV;
                    g.DrawLine(penGrid, rcPlot.Left, y, rcPlot.Right, y);
                }
                for (int i = 0; i <= STEP_MAX; i++)
                {
                    float x = rcPlot.Left + fStepW * i;
                    g.DrawLine(penGrid, x, rcPlot.Top, x, rcPlot.Bottom);
                }
                g.DrawRectangle(Pens.Gray, rcPlot);

                // ステップ番号と見出し
                for (int i = 0; i < STEP_MAX; i++)
                {
                    // Each label is centred in its column at (i + 0.5) column widths.
                    g.DrawString(i.ToString(), this.Font, brText, rcPlot.Left + fStepW * (i + 0.5f), rcPlot.Bottom + 2, sfCenter);
                }
                g.DrawString(MISAFEN.Properties.Resources.uctPTNGuide_015_lblStep, this.Font, brText, rcPlot.Left, rcPlot.Bottom + 2 + nTextH);

                // Until the first PaintImage call, only the empty grid is drawn.
                if (_fPoints == null)
                {
                    return;
                }

                // 始点と各ステップの点（軸の外は枠で切る）
                int nCount = Math.Min(_fPoints.Length, STEP_MAX + 1);
                // Index 0 lies on the left edge, so step k ends on the right edge of column k. y
                // puts _fZikuMax at the top and _fZikuMax - span at the bottom: with Up 100, Dn 0
                // and height 62, a value of 25 lands 46.5 px below the top. Values off the axis
                // fall outside the plot and are clipped.
                PointF[] pts = new PointF[nCount];
                for (int i = 0; i < nCount; i++)
                {
                    pts[i] = new PointF(rcPlot.Left + fStepW * i, rcPlot.Top + (_fZikuMax - _fPoints[i]) / _fZikuSpan * rcPlot.Height);
                }

                // The smoothing mode and clip are saved and restored around the line, so the marks
                // drawn afterwards are neither smoothed nor clipped to the plot.
                SmoothingMode smOld = g.SmoothingMode;
                g.SmoothingMode = pSmooth;
                Region rgnOld = g.Clip;
                g.SetClip(rcPlot);
                // An unset Color is Empty, so the line uses ForeColor, which is blue from the
                // constructor.
                using (Pen penLine = new Pen(pColor.IsEmpty ? this.ForeColor : pColor, pWidth))
                {
                    // DrawLines needs at least two points.
                    if (nCount > 1)
                    {
                        g.DrawLines(penLine, pts);
                    }
                    // 実行中ステップの終点に印
                    if (_bRun && _nStep >= 0 && _nStep + 1 < nCount)
                    {
                        // The mark goes on the end value of the running step, index _nStep + 1; it
                        // is clipped, so it is hidden when that value is off the axis.
                        PointF pt = pts[_nStep + 1];
                        g.FillEllipse(Brushes.Red, pt.X - 5, pt.Y - 5, 10, 10);
                    }
                }
                g.Clip = rgnOld;
                g.SmoothingMode = smOld;

                // RUN / パターンエンドの表示
                using (Font fntMark = new Font(this.Font, FontStyle.Bold))
                {
                    if (_bRun)
                    {
                        g.DrawString("RUN", fntMark, Brushes.Green, rcPlot.Left + 4, rcPlot.Top + 2);
                    }
                    if (_bPEnd)
                    {
                        PointF pt = pts[nCount - 1];
                        // This mark is drawn after the clip is restored. Its y is clamped into the
                        // plot, so it stays visible at the top or bottom edge when the last value
                        // is off the scale.
                        g.FillEllipse(Brushes.Red, pt.X - 5, Math.Min(Math.Max(pt.Y, rcPlot.Top), rcPlot.Bottom) - 5, 10, 10);
                        SizeF sz = g.MeasureString("P.END", fntMark);
                        // The label is right-aligned by its measured width.
                        g.DrawString("P.END", fntMark, Brushes.Red, rcPlot.Right - sz.Width - 4, rcPlot.Top + 2);
                    }
                }
            }
        }
    }
}
