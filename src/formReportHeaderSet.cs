// SKELETON (issue 10): replaced by the real form.
using System.Windows.Forms;
namespace MISAFEN
{
    public partial class formReportHeaderSet : Form
    {
        public formReportHeaderSet(TaskMgr task) { }
    }
}
