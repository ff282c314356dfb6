// SKELETON (issue 5): replaced by the real form.
using System;
using System.Windows.Forms;
namespace MISAFEN
{
    public partial class formSettingDisp : Form
    {
        public enum EDispMode { TIME, VALUE }
        public EDispMode DispMode;
        public int EqNo;
        public ushort nCom, hundredsDigit, tensDigit;
        public short CurrentValue;
        public formSettingDisp(TaskMgr task) { }
    }
}
