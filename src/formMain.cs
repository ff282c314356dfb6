// SKELETON (issue 6): replaced by the real form.
using System.Windows.Forms;
namespace MISAFEN
{
    public partial class formMain : Form
    {
    }
}
