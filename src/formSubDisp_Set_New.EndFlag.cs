/*
 * Lets callers set the form's end flag through a write-only property.
 */
using System.Windows.Forms;

namespace MISAFEN
{
    public partial class formSubDisp_Set_New : Form
    {
        public bool EndFlag
        {
            set
            {
                _bEndFlag = value;
            }
        }
    }
}
