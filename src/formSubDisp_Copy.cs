// SKELETON (issue 9): replaced by the real form.
using System.Windows.Forms;
namespace MISAFEN
{
    public partial class formSubDisp_Copy : Form
    {
        public bool EndFlag { set { } }
        public void LoadProc() { }
    }
}
