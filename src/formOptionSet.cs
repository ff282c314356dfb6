// SKELETON (issue 9): replaced by the real form.
using System.Windows.Forms;
namespace MISAFEN
{
    public partial class formOptionSet : Form
    {
        public formOptionSet(TaskMgr task) { }
    }
}
