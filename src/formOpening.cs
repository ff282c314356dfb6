/*
 * Shows a splash image and a progress bar at startup, and offers a panel for viewing and editing
 * the serial-communication settings held in the TaskMgr's SystemXML parameters. The constructor
 * stores the TaskMgr. Load copies its parameters into the panel's controls, and OK copies them
 * back and calls Write. Closing is refused until EndFlag has been set true. Until then, closing
 * asks the user and, on Yes, only sets ForceEnd on the task. OK either clears the init flag and
 * returns to the port-set button, or sets ForceEnd.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.IO;

namespace MISAFEN
{
    public partial class formOpening : System.Windows.Forms.Form
    {

        // タスク管理
        private TaskMgr _task = null;
        // 終了確認
        private bool _bEndFlag = false;

        #region ProgressBarの%指定を処理

        // ProgressBarの%指定を処理
        public double ProgressValue
        {
            // The caller passes a percentage, but progressBar1.Maximum is 1000, so the value is
            // scaled by 10 to keep one decimal place: 42.37 becomes 423.7 and is truncated to 423.
            // Input outside 0 to 100 gives a value outside 0 to 1000, which ProgressBar rejects
            // with ArgumentOutOfRangeException.
            set
            {
                // 指定%を格納
                double inputtedValue = value * 10.0;
                // 整数型に変換
                int nBarValue = (int)inputtedValue;

                progressBar1.Value = nBarValue;
                // Forces an immediate repaint, so the bar updates even while the caller keeps the
                // UI thread busy.
                progressBar1.Refresh();
            }
        }
        #endregion

        #region 終了確認のバック用プロパティ

        // 終了確認のバック用プロパティ
        public bool EndFlag
        {
            // Write-only. It must be set true before Close, or FormClosing cancels the close and
            // asks the user instead.
            set { _bEndFlag = value; }
        }
        #endregion

        #region 立上げ画面表示言語の初期化

        /// <summary>
        /// Replaces the designer's texts with resource strings. The combo box is cleared first so
        /// its designer items are not duplicated. Its two entries sit at indices 0 and 1, which
        /// match the ValueRead index that Load and OK store.
        /// </summary>
        private void InitLang_formOpening()
        {
            this.Text = Properties.Resources.Opening_0000_formOpening;

            // * cmbValueRead.Items
            cmbValueRead.Items.Clear();
            cmbValueRead.Items.AddRange(new object[]
            {
                // 平均
                Properties.Resources.Opening_0001_cmbValueRead_Items
                // 演算
              , Properties.Resources.Opening_0002_cmbValueRead_Items1
            });

            // 通信ポート
            lblCommPort.Text = Properties.Resources.Main_024_Label4;

            // * 通信方式
            lblCommProtocol.Text = Properties.Resources.Main_029_Label1;

            // 拠点No.
            lblCommNo.Text = Properties.Resources.Main_031_Label;

            // 通信ｽﾋﾟｰﾄﾞ
            lblCommSpeed.Text = Properties.Resources.Main_025_Label3;

            // ﾃﾞｰﾀ長/パリティ
            lblCommDatabitParity.Text = Properties.Resources.Main_030_Label5;

            // 最大連続接続数
            lblMaxConnect.Text = Properties.Resources.Main_023_Label7;

            // 読込み方法
            lblReading.Text = Properties.Resources.Main_026_Label2;

            // * 製作所名
            toolStripStatusLabelMakerName.Text = Properties.Resources.Opening_0007_toolStripStatusLabelMakerName;

            // ストップビット
            lblCommStopbit.Text = Properties.Resources.Main_032_stopbit;

        }

        #endregion

        #region formOpening()[コンストラクタ]

        // * formOpening()[コンストラクタ]
        public formOpening(TaskMgr task)
        {
            // InitializeComponentの呼び出しは必ず行うこと
            // 行わない場合InitializeComponentが実行されないので、フォームのデータの初期化は実行されない。
            InitializeComponent();

            // 立上げ画面表示言語の初期化
            InitLang_formOpening();

            // タスク管理のバック
            _task = task;
        }

        #endregion

        #region formOpening Load

        // *** Load ***
        private void formOpening_Load(object sender, EventArgs e)
        {
            // Any failure here shows the message with the method name and skips the remaining
            // assignments, leaving those controls at their designer defaults.
            try
            {
                this.Icon = Properties.Resources.icon_main_png;

                // 側面画像
                Bitmap bitmap;
                //↓スプラッシュ画像パスを作成
                string path = Path.Combine(Application.StartupPath, @"Image", @"Open.gif");
                //↓スプラッシュ画像パスにファイルが存在しないなら
                if (!File.Exists(path))
                {
                    //リソースのOpen画像を使用
                    bitmap = new Bitmap(Properties.Resources.Open);
                }
                else
                {
                    bitmap = new Bitmap(path);
                }

                // The picture box is resized to the image and given a clone, so the local bitmap
                // can be disposed right away.
                picLoad.Height = bitmap.Height;
                picLoad.Width  = bitmap.Width;
                picLoad.Image  = (Image)bitmap.Clone();
                bitmap.Dispose();

                // numMaxConnect allows only 1 to 95; a stored value outside that range throws, and
                // the remaining settings below are not loaded.
                numMaxConnect.Value  = _task.SystemXML.Paramater.MaxConnect;
                cmbCommPort.Text     = _task.SystemXML.Paramater.CommPort;
                cmbCommProtocol.Text = _task.SystemXML.Paramater.CommProtocol;
                // cmbCommNo has 96 items, so the stored index must be from -1 to 95.
                cmbCommNo.SelectedIndex = _task.SystemXML.Paramater.CommNo;
                cmbCommDatabitParity.Text = _task.SystemXML.Paramater.CommDatabitParity;
                cmbCommSpeed.Text    = _task.SystemXML.Paramater.CommSpeed;
                // ストップビット設定
                cmbCommStopbit.Text = _task.SystemXML.Paramater.CommStopbit;

                // cmbValueRead holds two items, so ValueRead must be -1, 0 or 1.
                cmbValueRead.SelectedIndex = _task.SystemXML.Paramater.ValueRead;
            }

            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region formOpening FormClosing

        // *** FormClosing ***
        private void formOpening_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without EndFlag, the close is always cancelled. A Yes answer only sets ForceEnd,
            // which leaves the shutdown to the task.
            if (_bEndFlag == false)
            {
                DialogResult result;
                string Message = Properties.Resources.msg001;
                string Caption = Properties.Resources.msg002;

                result = MessageBox.Show(
                            Message, Caption,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // 強制終了
                    _task.ForceEnd = true;
                }

                // キャンセル
                e.Cancel = true;
                return;
            }

            // 表示が消えるまで少し待つ(500ms)
            for (int i = 0; i < 50; i++)
            {
                // 50 passes of 10 ms give about 500 ms, pumping messages so pending repaints still
                // run before the form goes away.
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
        #endregion

        #region[OKボタン]

        // [OKボタン]
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without the init flag, OK hides the panel, saves the settings and raises ForceEnd.
            if (_task._systemXML.bInitSystemFileFlag == false)
            {
                pnlCommCondition.Visible = false;
                btnportset.Visible = true;
            }
            _task.SystemXML.Paramater.MaxConnect = (int)numMaxConnect.Value;
            _task.SystemXML.Paramater.CommPort = cmbCommPort.Text;
            _task.SystemXML.Paramater.CommProtocol = cmbCommProtocol.Text;
            _task.SystemXML.Paramater.CommNo = cmbCommNo.SelectedIndex;
            _task.SystemXML.Paramater.CommDatabitParity = cmbCommDatabitParity.Text;
            _task.SystemXML.Paramater.CommSpeed = cmbCommSpeed.Text;
            // ストップビット設定
            _task.SystemXML.Paramater.CommStopbit = cmbCommStopbit.Text;

            _task.SystemXML.Paramater.ValueRead = cmbValueRead.SelectedIndex;

            // Every assignment above must come before Write, which saves the parameters.
            _task.SystemXML.Write();

            if(_task._systemXML.bInitSystemFileFlag == true)
            {
                // On the first-time setup path, the flag is cleared and the method returns without
                // setting ForceEnd, so the program keeps running. A later OK takes the other path.
                _task._systemXML.bInitSystemFileFlag = false;
                pnlCommCondition.Visible = false;
                btnportset.Visible = true;
                return;
            }
            // 強制終了
            _task.ForceEnd = true;
        }
        #endregion

        #region[ 終了 ]

        // [ 終了 ]
        private void mnuExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the end-confirmation prompt applies here too unless
            // EndFlag is set.
            this.Close();
        }
        #endregion

        #region ポートセットボタン

        // ポートセットボタン
        private void btnportset_Click(object sender, EventArgs e)
        {
            // Shows the settings panel again; OK hides it and brings this button back.
            pnlCommCondition.Visible = true;
            btnportset.Visible = false;
        }
        #endregion
    }
}
