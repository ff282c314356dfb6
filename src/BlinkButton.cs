/*
 * Makes a control flash by swapping between two color pairs on a Windows Forms timer, and wraps
 * that in a Button subclass whose colors and period show in the designer. BlinkExecute saves the
 * target's colors when blinking starts and paints the on-colors at once. It flips between on and
 * off colors on each tick and restores the saved look when blinking stops. BlinkButton owns one
 * BlinkExecute, created in its constructor. Its Blink* and Interval properties read and write that
 * object's fields, which BlinkExecute reads back through IBlinkable on every tick.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


namespace MISAFEN
{
    /// <summary>
    /// Alarm点滅コントローラー
    /// </summary>
    public class BlinkExecute
    {
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so every color change happens on the
        /// thread that owns the control.
        /// </summary>
        private Timer _timerMain;
        private bool _bBlink;
        /// <summary>
        /// True means the next paint uses the on-colors; it starts true and is reset to true when
        /// blinking stops, so every run begins with the on-colors.
        /// </summary>
        private bool _bBlinkOn = true;
        /// <summary>
        /// Captured from the target when blinking starts and written back when it stops, so setting
        /// BackColorDefault or ForeColorDefault while blinking changes what gets restored, and a
        /// value set before a start is overwritten.
        /// </summary>
        private Color _backColorDefault;
        private Color _foreColorDefault;
        /// <summary>
        /// These public fields are the storage behind BlinkButton's Blink* properties; BlinkProc
        /// reads the colors through the target's IBlinkable members, which for BlinkButton lead
        /// back here.
        /// </summary>
        public Color BlinkOnBackColor;
        public Color BlinkOffBackColor;
        public Color BlinkOnForeColor;
        public Color BlinkOffForeColor;
        private IBlinkable _target;
        private bool _bUseVisualStyleBackColor;

        public int Interval
        {
            get
            {
                return _timerMain.Interval;
            }
            set
            {
                // Timer.Interval throws for values below 1, and a new value also applies to a
                // timer that is already running.
                _timerMain.Interval = value;
            }
        }

        public Color BackColorDefault
        {
            get
            {
                return _backColorDefault;
            }
            set
            {
                _backColorDefault = value;
            }
        }

        public Color ForeColorDefault
        {
            get
            {
                return _foreColorDefault;
            }
            set
            {
                _foreColorDefault = value;
            }
        }

        public bool IsBlink
        {
            get
            {
                return _bBlink;
            }
        }

        public BlinkExecute(IBlinkable target)
        {
            _target = target;
            BlinkOnBackColor = Color.Red;
            BlinkOffBackColor = SystemColors.Control;
            BlinkOnForeColor = SystemColors.ControlText;
            BlinkOffForeColor = SystemColors.ControlText;
            this._timerMain = new Timer();
            this._timerMain.Interval = 500;
            this._timerMain.Tick += new EventHandler(_timerMain_Tick);
            // The timer goes with the control it paints, so a control disposed while blinking
            // leaves no running timer behind.
            if (target is Component)
            {
                ((Component)target).Disposed += new EventHandler(_target_Disposed);
            }
        }

        private void _target_Disposed(object sender, EventArgs e)
        {
            _timerMain.Dispose();
        }

        public void Blink(bool bBlink)
        {
            // A call that repeats the current state does nothing, so a second Blink(true) cannot
            // save the blink colors as the defaults.
            if (_bBlink != bBlink)
            {
                _bBlink = bBlink;
                if (bBlink)
                {
                    // 点滅開始
                    if (_target is IBlinkableButton)
                    {
                        _bUseVisualStyleBackColor = ((IBlinkableButton)_target).UseVisualStyleBackColor;
                    }
                    this._backColorDefault = _target.BackColor;
                    this._foreColorDefault = _target.ForeColor;
                    // Painting once before Start shows the on-colors at once instead of after the
                    // first Interval.
                    this.BlinkProc();
                    _timerMain.Start();
                }
                else
                {
                    // 点滅終了
                    _timerMain.Stop();
                    // This branch runs only when blinking was on, so the defaults here are always
                    // the ones captured at the last start.
                    _target.BackColor = this._backColorDefault;
                    _target.ForeColor = this._foreColorDefault;
                    if (_target is IBlinkableButton)
                    {
                        ((IBlinkableButton)_target).UseVisualStyleBackColor = _bUseVisualStyleBackColor;
                    }
                    _bBlinkOn = true;
                }
            }
        }

        private void _timerMain_Tick(object sender, EventArgs e)
        {
            BlinkProc();
        }

        private void BlinkProc()
        {
            if (_bBlinkOn)
            {
                _target.BackColor = _target.BlinkOnBackColor;
                _target.ForeColor = _target.BlinkOnForeColor;
            }
            else
            {
                _target.BackColor = _target.BlinkOffBackColor;
                _target.ForeColor = _target.BlinkOffForeColor;
            }
            // With the defaults, a start paints red, the next tick the Control color, then red
            // again, one step per 500 ms, so one full cycle lasts 1000 ms.
            _bBlinkOn = !_bBlinkOn;
        }
    }

    /// <summary>
    /// Alarm点滅コントローラー
    /// </summary>
    public class BlinkButton : Button, IBlinkableButton
    {
        /// <summary>
        /// Created in the constructor, before any designer code can set the forwarding properties
        /// below.
        /// </summary>
        BlinkExecute _blink;
        /// <summary>
        /// 点滅On時の色（背景色）
        /// </summary>
        [DefaultValue(typeof(Color), "Red")]
        [Category("点滅設定")]
        [Description("点滅On時の背景色を設定します。")]
        public Color BlinkOnBackColor
        {
            // The DefaultValue attributes on these properties match what BlinkExecute's
            // constructor assigns, so the designer serializes only colors and periods that were
            // changed.
            get
            {
                return _blink.BlinkOnBackColor;
            }
            set
            {
                _blink.BlinkOnBackColor = value;
            }
        }
        /// <summary>
        /// 点滅Off時の色（背景色）
        /// </summary>
        [DefaultValue(typeof(Color), "Control")]
        [Category("点滅設定")]
        [Description("点滅Off時の背景色を設定します。")]
        public Color BlinkOffBackColor
        {
            get
            {
                return _blink.BlinkOffBackColor;
            }
            set
            {
                _blink.BlinkOffBackColor = value;
            }
        }
        /// <summary>
        /// 点滅On時の色（前景色）
        /// </summary>
        [DefaultValue(typeof(Color), "ControlText")]
        [Category("点滅設定")]
        [Description("点滅On時の文字色を設定します。")]
        public Color BlinkOnForeColor
        {
            get
            {
                return _blink.BlinkOnForeColor;
            }
            set
            {
                _blink.BlinkOnForeColor = value;
            }
        }
        /// <summary>
        /// 点滅Off時の色（前景色）
        /// </summary>
        [DefaultValue(typeof(Color), "ControlText")]
        [Category("点滅設定")]
        [Description("点滅Off時の文字色を設定します。")]
        public Color BlinkOffForeColor
        {
            get
            {
                return _blink.BlinkOffForeColor;
            }
            set
            {
                _blink.BlinkOffForeColor = value;
            }
        }
        /// <summary>
        /// 点滅周期
        /// </summary>
        [DefaultValue(500)]
        [Category("点滅設定")]
        [Description("点滅周期（msec）を設定します。")]
        public int Interval
        {
            get
            {
                return _blink.Interval;
            }
            set
            {
                _blink.Interval = value;
            }
        }

        public BlinkButton()
        {
            // Passing this makes the button the IBlinkable target, and since Button is a
            // Component, BlinkExecute always hooks its Disposed event.
            _blink = new BlinkExecute(this);
        }

        /// <summary>
        /// 点滅を設定します
        /// </summary>
        /// <param name="bBlink">true:点滅 false:通常動作</param>
        public void Blink(bool bBlink)
        {
            _blink.Blink(bBlink);
        }

        #region IBlinkableButton メンバ

        /// <summary>
        /// Explicit implementation forwards to Button.UseVisualStyleBackColor so BlinkExecute can
        /// save and restore it through IBlinkableButton.
        /// </summary>
        bool IBlinkableButton.UseVisualStyleBackColor
        {
            get
            {
                return this.UseVisualStyleBackColor;
            }
            set
            {
                this.UseVisualStyleBackColor = value;
            }
        }

        #endregion

        #region IBlinkable メンバ

        /// <summary>
        /// Enabled maps to Control.Enabled; the color and Interval members of IBlinkable are met by
        /// the public properties above.
        /// </summary>
        bool IBlinkable.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        #endregion

    }
}
