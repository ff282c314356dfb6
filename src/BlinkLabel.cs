/*
 * A Label that exposes blink colours and a blink period, all stored in a BlinkExecute helper it
 * builds for itself; every property and the Blink call forward to that helper, so the label keeps
 * no blink state of its own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// 点滅ラベル（BlinkButton と同じく BlinkExecute で点滅する）
    /// </summary>
    public class BlinkLabel : Label, IBlinkable
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so the property accessors can read
        /// it without a null check.
        /// </summary>
        BlinkExecute _blink;

        /// <summary>
        /// 点滅On時の色（背景色）
        /// </summary>
        public Color BlinkOnBackColor
        {
            get { return _blink.BlinkOnBackColor; }
            set { _blink.BlinkOnBackColor = value; }
        }
        /// <summary>
        /// 点滅Off時の色（背景色）
        /// </summary>
        public Color BlinkOffBackColor
        {
            get { return _blink.BlinkOffBackColor; }
            set { _blink.BlinkOffBackColor = value; }
        }
        /// <summary>
        /// 点滅On時の色（前景色）
        /// </summary>
        public Color BlinkOnForeColor
        {
            get { return _blink.BlinkOnForeColor; }
            set { _blink.BlinkOnForeColor = value; }
        }
        /// <summary>
        /// 点滅Off時の色（前景色）
        /// </summary>
        public Color BlinkOffForeColor
        {
            get { return _blink.BlinkOffForeColor; }
            set { _blink.BlinkOffForeColor = value; }
        }
        /// <summary>
        /// 点滅周期
        /// </summary>
        public int Interval
        {
            get { return _blink.Interval; }
            set { _blink.Interval = value; }
        }

        public BlinkLabel()
        {
            // The helper receives this label itself, and because it is built here it exists before
            // any property accessor can run.
            _blink = new BlinkExecute(this);
        }

        /// <summary>
        /// 点滅を設定します
        /// </summary>
        /// <param name="bBlink">true:点滅 false:通常動作</param>
        public void Blink(bool bBlink)
        {
            // Only forwards the flag; the colours and Interval used are whatever was last set
            // through the properties above.
            _blink.Blink(bBlink);
        }
    }
}
