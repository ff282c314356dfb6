// SKELETON (issue 9): replaced by the real form.
using System.Windows.Forms;
namespace MISAFEN
{
    public partial class formSubDisp_LoadSave : Form
    {
        public bool EndFlag { set { } }
        public void LoadProc() { }
        public void filesave() { }
        public void fileload() { }
    }
}
