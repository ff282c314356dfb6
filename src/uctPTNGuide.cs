// SKELETON (issue 7): replaced by the real control.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace MISAFEN
{
    public partial class uctPTNGuide : UserControl
    {
        public float UpScale, DnScale;
        public Color pColor;
        public float pWidth;
        public SmoothingMode pSmooth;
        public void ZikuReCal() { }
        public void PaintImage(float[] points, int step, bool run, bool pEnd) { }
    }
}
