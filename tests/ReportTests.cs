using System.Data;
using System.Linq;
using Xunit;

namespace MISAFEN.Tests
{
    /// <summary>
    /// 帳票：ヘッダー設定画面で変えた文字列と機器から読んだ設定値が帳票のデータセットに入る
    /// </summary>
    [Collection("CurrentDirectory")]
    public class ReportTests
    {
        [Fact]
        public void ReportMakeFillsTheTablesWithTheHeaderTextsAndTheUnitsValues()
        {
            using (DeviceStandIn device = new DeviceStandIn(1))
            {
                TaskMgr task = new TaskMgr();
                task.SystemXML.Paramater.CommPort = device.PortPath;
                task.SystemXML.Paramater.CommProtocol = "MODBUS RTU";
                task.SystemXML.Paramater.MaxConnect = 1;
                formMain.ComStart(task);
                // On the unit: pattern 2 step 3 SV = 250, block 4 of item 141 = 77; then read into DataRD
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 127, 2, 3, 0, "00FA"));
                // Hex 00FA is 250 and 004D is 77, the values the report rows must show.
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 141, 4, 0, 0, "004D"));
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(1, 127, 2, 3, 13));
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(1, 141, 4, 0, 4));
                // This marks DataRD as holding the unit's values, as after an upload, so the
                // report takes them from there.
                task.RDFStat = ERDFs._PCA1File;

                using (formReportViewer viewer = new formReportViewer(task))
                {
                    formReportHeaderSet header = new formReportHeaderSet(task);
                    header.Show();
                    header.txtAddress.Text = "1-2-3 Kita";
                    header.txtTel.Text = "078-000-0000";
                    header.txtHeader.Text = "Line A";
                    header.txtName.Text = "Sato";
                    // OK is pressed while the header form is shown, and it must leave DialogResult
                    // set to OK.
                    header.btnOK.PerformClick();
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, header.DialogResult);
                    header.Close();

                    viewer.ReportMake();
                    // ReportMake opens the report in a form owned by the viewer. Single throws if
                    // it opens none or more than one.
                    DataSet1 report = ((formReportViewer)viewer.OwnedForms.Single()).DataSet1;

                    // Row 0 of DataTable2 carries the four header texts in the order address,
                    // telephone, header, name.
                    DataSet1.DataTable2Row head = (DataSet1.DataTable2Row)report.DataTable2.Rows[0];
                    Assert.Equal(new[] { "1-2-3 Kita", "078-000-0000", "Line A", "Sato" },
                                 new[] { head.Address, head.Tel, head.Header, head.SoName });
                    // Pattern 2: its heading row, then one row an item from 127 on
                    int nPattern2 = report.DataTable3.Rows.Cast<DataSet1.DataTable3Row>().ToList()
                        .FindIndex(r => r.ParaName == Properties.Resources.SubDisp_Set_New_330_Label2 + "2");
                    // The row after the heading is item 127, and its Step3 column holds step 3's
                    // value as the text "250".
                    Assert.Equal("250", ((DataSet1.DataTable3Row)report.DataTable3.Rows[nPattern2 + 1]).Step3);
                    // Blocks: the heading row, then item 141
                    Assert.Equal("77", ((DataSet1.DataTable4Row)report.DataTable4.Rows[1]).Block4);

                    // Koshin puts a header changed since then into the shown report
                    task.Msg_txt = new[] { "4-5-6 Minami", "078-111-1111", "Line B", "Ito" };
                    ((formReportViewer)viewer.OwnedForms.Single()).Koshin();
                    // The row is fetched again rather than reusing the old reference, since Koshin
                    // may replace it.
                    head = (DataSet1.DataTable2Row)report.DataTable2.Rows[0];
                    Assert.Equal(task.Msg_txt, new[] { head.Address, head.Tel, head.Header, head.SoName });
                }
            }
        }
    }
}
