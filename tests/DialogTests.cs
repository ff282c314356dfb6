using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MISAFEN.Tests
{
    /// <summary>
    /// 設定画面のダイアログ（ファイル保存・読込、機器間コピー、機種変更）を機器の代役に対して動かす
    /// </summary>
    [Collection("CurrentDirectory")]
    public class DialogTests : IDisposable
    {
        readonly SynchronizationContext _oldContext = SynchronizationContext.Current;

        public DialogTests()
        {
            // The program runs these dialogs on its UI thread, where the completion of a read or
            // write is posted back.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(_oldContext);
        }

        /// <summary>
        /// The program's start-up (formMain.ComStart, formMain.Connect) for nUnits units over
        /// MODBUS RTU: unit 1 is read and its data is what the screens show.
        /// </summary>
        static TaskMgr Start(DeviceStandIn device, int nUnits)
        {
            TaskMgr task = new TaskMgr();
            task.SystemXML.Paramater.CommPort = device.PortPath;
            task.SystemXML.Paramater.CommProtocol = "MODBUS RTU";
            task.SystemXML.Paramater.MaxConnect = nUnits;
            task.SystemXML.Paramater.CommNo = 0;
            formMain.ComStart(task);
            formMain.Connect(task);
            Assert.Equal(ERDFs._PCA1File, task.RDFStat);
            return task;
        }

        /// <summary>
        /// The settings screen as formMain makes and opens it (its button images are read from
        /// beside the exe, so they are put beside the test runner).
        /// </summary>
        static formSubDisp_Set_New OpenScreen(TaskMgr task)
        {
            string szBinDir = Path.GetDirectoryName(new Uri(typeof(DialogTests).Assembly.CodeBase).LocalPath);
            string szImageDir = Path.Combine(Application.StartupPath, "Image");
            Directory.CreateDirectory(szImageDir);
            foreach (string szFile in Directory.GetFiles(Path.Combine(szBinDir, "Image")))
            {
                File.Copy(szFile, Path.Combine(szImageDir, Path.GetFileName(szFile)), true);
            }
            formSubDisp_Set_New screen = new formSubDisp_Set_New(task);
            screen.LoadProc();
            screen.EqNameUpdate();
            screen.Show();
            Application.DoEvents();
            return screen;
        }

        /// <summary>
        /// The screen's next refresh, which redraws it after a change of its data.
        /// </summary>
        static void WaitForRefresh(TaskMgr task)
        {
            for (int i = 0; i < 100 && task.SubDispUpdateReq; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.False(task.SubDispUpdateReq);
        }

        /// <summary>
        /// A menu item of the screen, as a click on it runs it.
        /// </summary>
        static void Menu(formSubDisp_Set_New screen, string szHandler)
        {
            typeof(formSubDisp_Set_New).GetMethod(szHandler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(screen, new object[] { null, EventArgs.Empty });
        }

        static T Dialog<T>(formSubDisp_Set_New screen, string szField)
        {
            return (T)typeof(formSubDisp_Set_New).GetField(szField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
        }

        /// <summary>
        /// Closes each message box as it opens (they are modal) and counts them.
        /// </summary>
        sealed class MessageBoxCloser : IDisposable
        {
            readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
            public int Count;

            public MessageBoxCloser()
            {
                _timer.Interval = 100;
                _timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Count++;
                        form.Close();
                    }
                };
                _timer.Start();
            }

            public void Dispose()
            {
                _timer.Dispose();
            }
        }

        [Fact]
        public void FileSaveThenAChangeThenFileLoadBringsTheSavedValuesBack()
        {
            using (DeviceStandIn device = new DeviceStandIn(1, true))
            {
                TaskMgr task = Start(device, 1);
                formSubDisp_Set_New screen = OpenScreen(task);
                // The screen's own dialog, used as its menu uses it; the file dialogs only pick
                // the path.
                formSubDisp_LoadSave dlg = Dialog<formSubDisp_LoadSave>(screen, "_loadsaveDlg");
                string szFile = Path.Combine(task.SetDataDir, "unit1-" + Guid.NewGuid().ToString("N") + ".csv");
                try
                {
                    Assert.Equal("30", screen.AT_O1CYS.Text);
                    dlg.LoadProc();
                    dlg.FileSaveProc(szFile);

                    // The unit's item 27 changes and the screen shows it
                    Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 27, 0, 0, 0, "003C", false));
                    Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(1, 27, 0, 0, 0));
                    task.SubDispUpdateReq = true;
                    WaitForRefresh(task);
                    Assert.Equal("60", screen.AT_O1CYS.Text);

                    dlg.LoadProc();
                    dlg.FileLoadProc(szFile);
                    WaitForRefresh(task);
                    Assert.Equal(ERDFs._ReadFile, task.RDFStat);
                    Assert.Equal("30", screen.AT_O1CYS.Text);
                }
                finally
                {
                    File.Delete(szFile);
                    screen.EndFlag = true;
                    screen.Close();
                    task.PCA1Com.PortClose();
                }
            }
        }

        [Fact]
        public void FileLoadRefusesAFileWithAnItemMissingAndKeepsTheShownData()
        {
            using (DeviceStandIn device = new DeviceStandIn(1))
            {
                TaskMgr task = new TaskMgr();
                task.CreateDictionary();
                formSubDisp_LoadSave dlg = new formSubDisp_LoadSave(task);
                string szFile = Path.Combine(device.Folder, "part.csv");
                dlg.FileSaveProc(szFile);
                // The first item dropped, and other values changed so that a partial load would show.
                File.WriteAllLines(szFile, File.ReadAllLines(szFile).Skip(1).Select(s => s.Replace(",1", ",7")));

                using (MessageBoxCloser closer = new MessageBoxCloser())
                {
                    dlg.FileLoadProc(szFile);
                    Assert.Equal(1, closer.Count);
                }
                Assert.Equal(ERDFs._NoneFile, task.RDFStat);
                Assert.Equal(task.DataDefaut, task.DataRead);
            }
        }

        [Fact]
        public void UnitToUnitCopyPutsUnit1sSettingsIntoUnit2()
        {
            using (DeviceStandIn device = new DeviceStandIn(2, true))
            {
                TaskMgr task = Start(device, 2);
                // Unit 1 differs from unit 2 in a plain item and in a pattern step (item 127,
                // pattern 1, step 2).
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 27, 0, 0, 0, "003C", false));
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 127, 1, 2, 0, "0123", false));
                formSubDisp_Set_New screen = OpenScreen(task);
                try
                {
                    Menu(screen, "UnittounitSettingValueCopyJToolStripMenuItem_Click");
                    formSubDisp_Copy dlg = Dialog<formSubDisp_Copy>(screen, "_copyDlg");
                    Assert.True(dlg.Visible);
                    Assert.Equal(2, dlg.clbEnd.Items.Count);
                    dlg.cmbCopy.SelectedIndex = 0;
                    dlg.clbEnd.SetItemChecked(1, true);

                    using (MessageBoxCloser closer = new MessageBoxCloser())
                    {
                        dlg.btnCopy.PerformClick();
                        // Done when the completion message has been shown.
                        for (int i = 0; i < 1200 && closer.Count == 0; i++)
                        {
                            Application.DoEvents();
                            Thread.Sleep(50);
                        }
                        Assert.Equal(1, closer.Count);
                    }

                    Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(2, 27, 0, 0, 0));
                    Assert.Equal(60, task.DataRD[Common.GetDicKey(27, 0, 0)]);
                    Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(2, 127, 1, 2, 0));
                    Assert.Equal(0x123, task.DataRD[Common.GetDicKey(127, 1, 2)]);
                }
                finally
                {
                    screen.EndFlag = true;
                    screen.Close();
                    task.PCA1Com.PortClose();
                }
            }
        }

        [Fact]
        public void AModelChangeAltersTheItemsTheScreenShows()
        {
            using (DeviceStandIn device = new DeviceStandIn(1, true))
            {
                TaskMgr task = Start(device, 1);
                formSubDisp_Set_New screen = OpenScreen(task);
                try
                {
                    // The unit has the time signal option (option 1, bit 11): the screen shows its
                    // items (TS selections 58.., TS blocks 156..)
                    Assert.True(task.Com_Visible[58]);
                    Assert.True(task.Com_Visible[156]);

                    // answers the dialog the menu opens: option 1 bit 11 off, OK
                    bool bWasChecked = false;
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        timer.Tick += delegate
                        {
                            formOptionSet dlg = Application.OpenForms.OfType<formOptionSet>().FirstOrDefault();
                            if (dlg != null && dlg.Visible && dlg.clbOption1.GetItemChecked(11))
                            {
                                bWasChecked = true;
                                dlg.clbOption1.SetItemChecked(11, false);
                                dlg.BeginInvoke((Action)dlg.btnOK.PerformClick);
                            }
                        };
                        timer.Start();
                        Menu(screen, "modelChangeOToolStripMenuItem_Click");
                    }
                    Assert.True(bWasChecked);

                    WaitForRefresh(task);
                    Assert.Equal(ERDFs._ScreenSettingValue, task.RDFStat);
                    Assert.False(task.Com_Visible[58]);
                    Assert.False(task.Com_Visible[156]);
                }
                finally
                {
                    screen.EndFlag = true;
                    screen.Close();
                    task.PCA1Com.PortClose();
                }
            }
        }
    }
}
