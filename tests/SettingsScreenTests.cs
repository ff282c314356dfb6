using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MISAFEN.Tests
{
    /// <summary>
    /// 設定画面 formSubDisp_Set_New を formMain と同じ順で作り、機器の代役 1 台に対して値を編集・出力する
    /// </summary>
    [Collection("CurrentDirectory")]
    public class SettingsScreenTests
    {
        /// <summary>
        /// The program's start against the stand-in (formMain.ComStart, Connect), then the screen
        /// as formMain makes and opens it (tests/run.sh puts the button images beside the runner, as
        /// they are beside the exe).
        /// </summary>
        static formSubDisp_Set_New Open(DeviceStandIn device)
        {
            TaskMgr task = new TaskMgr();
            task.SystemXML.Paramater.CommPort = device.PortPath;
            task.SystemXML.Paramater.CommProtocol = "RELAY COMMAND";
            task.SystemXML.Paramater.MaxConnect = 1;
            task.SystemXML.Paramater.CommNo = 0;
            formMain.ComStart(task);
            formMain.Connect(task);
            // Asserting the connect here means a failure in the link shows up at this point rather
            // than in the screen's checks.
            Assert.Equal(ERDFs._PCA1File, task.RDFStat);

            formSubDisp_Set_New form = new formSubDisp_Set_New(task);
            // LoadProc and EqNameUpdate come before Show, as formMain calls them. DoEvents then
            // runs the pending layout and paint messages.
            form.LoadProc();
            form.EqNameUpdate();
            form.Show();
            Application.DoEvents();
            return form;
        }

        static TaskMgr Task(formSubDisp_Set_New form)
        {
            // _task is private, so it is read by reflection.
            return (TaskMgr)typeof(formSubDisp_Set_New).GetField("_task", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>The unit's value of an item, read back from it.</summary>
        static short ReadUnit(TaskMgr task, ushort nCom)
        {
            // The read stores the unit's value into DataRD, which is where it is then taken from.
            Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(1, nCom, 0, 0, 0));
            return task.DataRD[Common.GetDicKey(nCom, 0, 0)];
        }

        [Fact]
        public void ClickingAValueOpensTheEditDialogAndTheNewValueReachesTheUnit()
        {
            using (DeviceStandIn device = new DeviceStandIn(1, true))
            {
                formSubDisp_Set_New form = Open(device);
                TaskMgr task = Task(form);
                Assert.Equal("30", form.AT_O1CYS.Text);

                // answers the dialog the click opens: 60 and OK
                ushort nEdited = 0;
                // The timer must start before the click, because the click opens the dialog
                // modally and only returns after it closes.
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += delegate
                    {
                        formSettingDisp dlg = Application.OpenForms.OfType<formSettingDisp>().FirstOrDefault();
                        // The != "60" check keeps later ticks from pressing OK again while the
                        // dialog, already answered, is still closing.
                        if (dlg != null && dlg.Visible && dlg.txtValue.Text != "60")
                        {
                            nEdited = dlg.nCom;
                            dlg.txtValue.Text = "60";
                            dlg.BeginInvoke((Action)dlg.btnOK.PerformClick);
                        }
                    };
                    timer.Start();
                    // OnClick is protected, so it is invoked by reflection to raise the label's
                    // Click as a mouse click would.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form.AT_O1CYS, new object[] { EventArgs.Empty });
                }

                // The dialog the click opened edited item 27, and the unit now holds 60.
                Assert.Equal(27, nEdited);
                Assert.Equal(60, ReadUnit(task, 27));
                form.EndFlag = true;
                form.Close();
            }
        }

        [Fact]
        public void AComboBoxChoiceIsWrittenToTheUnit()
        {
            using (DeviceStandIn device = new DeviceStandIn(1, true))
            {
                formSubDisp_Set_New form = Open(device);
                TaskMgr task = Task(form);
                Assert.Equal(0, form.AT_cmbDirect.SelectedIndex);

                // Setting SelectedIndex raises the change handler. The test expects it to have
                // written 1 to item 74 with no further input.
                form.AT_cmbDirect.SelectedIndex = 1;

                Assert.Equal(1, ReadUnit(task, 74));
                form.EndFlag = true;
                form.Close();
            }
        }

        [Fact]
        public void AfterAResizeTheMenuBarStillSpansTheWindow()
        {
            using (DeviceStandIn device = new DeviceStandIn(1, true))
            {
                formSubDisp_Set_New form = Open(device);

                // DoEvents lets the resize layout run before the menu's width is compared with the
                // client width.
                form.Width += 200;
                Application.DoEvents();

                Assert.Equal(form.ClientSize.Width, form.MenuStrip1.Width);
                form.EndFlag = true;
                form.Close();
            }
        }

        [Fact]
        public void ExportWritesTheShownValuesAndStepTablesToAReadOnlyCsv()
        {
            using (DeviceStandIn device = new DeviceStandIn(1, true))
            {
                formSubDisp_Set_New form = Open(device);
                TaskMgr task = Task(form);
                string szFile = Path.Combine(device.Folder, "export.csv");

                // DatFileSaveProc is private and takes the path directly, so no save dialog is
                // involved.
                typeof(formSubDisp_Set_New).GetMethod("DatFileSaveProc", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { szFile });

                string[] lstLines = File.ReadAllLines(szFile);
                Assert.Equal(task.MonitorVer, lstLines[0]);
                Assert.Contains(form.AT_O1CYSName.Text + ",,30", lstLines);
                Assert.Contains(form.AT_cmbDirectName.Text + "," + form.AT_cmbDirect.Text + ",", lstLines);
                Assert.Contains(lstLines, szLine => szLine.StartsWith(form.PT_TempName.Text + ","));
                // the unit has the track-and-hold option and no loop alarm: its items are listed
                Assert.Contains(lstLines, szLine => szLine.StartsWith(form.AT_cmbTransferName.Text + ","));
                Assert.True(File.GetAttributes(szFile).HasFlag(FileAttributes.ReadOnly));
                File.SetAttributes(szFile, FileAttributes.Normal);
                form.EndFlag = true;
                form.Close();
            }
        }
    }
}
