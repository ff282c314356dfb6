/*
 * Edits the four report header strings kept in the task's Msg_txt slots 0 to 3. The constructor
 * copies them into the text boxes, and the OK handler copies them back.
 */
using System;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// 帳票のヘッダー文字列の設定画面。TaskMgr.Msg_txt[0..3]（住所、TEL、ヘッダー、氏名）を編集し、
    /// ReportMake はそこから帳票のヘッダー行（Address, Tel, Header, SoName）を作る。
    /// </summary>
    public partial class formReportHeaderSet : Form
    {
        TaskMgr _task;

        public formReportHeaderSet(TaskMgr task)
        {
            InitializeComponent();
            _task = task;

            txtAddress.Text = _task.Msg_txt[0];
            txtTel.Text = _task.Msg_txt[1];
            txtHeader.Text = _task.Msg_txt[2];
            txtName.Text = _task.Msg_txt[3];
        }

        /// <summary>
        /// OK：入力した文字列を Msg_txt に戻す（Cancel では何も変えない）
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            _task.Msg_txt[0] = txtAddress.Text;
            _task.Msg_txt[1] = txtTel.Text;
            _task.Msg_txt[2] = txtHeader.Text;
            _task.Msg_txt[3] = txtName.Text;
            // Setting DialogResult closes the modal dialog and makes ShowDialog return OK. The
            // Cancel button returns Cancel through the DialogResult the designer gives it.
            this.DialogResult = DialogResult.OK;
        }
    }
}
