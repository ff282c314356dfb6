using System;
using System.IO;
using System.Linq;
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
                string szKey = Common.GetDicKey(27, 0, 0);
                short nSaved = task.DataRD[szKey];
                formSubDisp_LoadSave dlg = new formSubDisp_LoadSave(task);
                dlg.LoadProc();
                string szFile = Path.Combine(task.SetDataDir, "unit1-" + Guid.NewGuid().ToString("N") + ".csv");
                try
                {
                    dlg.FileSaveProc(szFile);

                    Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 27, 0, 0, 0, "003C", false));
                    Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(1, 27, 0, 0, 0));
                    Assert.NotEqual(nSaved, task.DataRD[szKey]);

                    dlg.FileLoadProc(szFile);
                    Assert.Equal(ERDFs._ReadFile, task.RDFStat);
                    Assert.Equal(nSaved, task.DataRead[szKey]);
                }
                finally
                {
                    File.Delete(szFile);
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
                formSubDisp_Copy dlg = new formSubDisp_Copy(task);
                try
                {
                    dlg.LoadProc();
                    dlg.Show();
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
                    dlg.EndFlag = true;
                    dlg.Close();
                    task.PCA1Com.PortClose();
                }
            }
        }

        [Fact]
        public void AModelChangeChangesTheOptionsOfTheShownDataSoTheUnitNoLongerMatches()
        {
            using (DeviceStandIn device = new DeviceStandIn(1, true))
            {
                TaskMgr task = Start(device, 1);
                string szKey = Common.GetDicKey(EItem.A100Pat1Select, 0, 0);
                Assert.Equal(2, task.Sendcomm.OptionChk(1));
                formOptionSet dlg = new formOptionSet(task);
                try
                {
                    // The unit has the time signal option (option 1, bit 11); it is taken off.
                    dlg.Show();
                    Assert.True(dlg.clbOption1.GetItemChecked(11));
                    dlg.clbOption1.SetItemChecked(11, false);
                    task.SubDispUpdateReq = false;
                    dlg.btnOK.PerformClick();

                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                    // The screen redraws from the offline data with the new option word: its
                    // A1Flag, and so its items, follow item 171.
                    Assert.True(task.SubDispUpdateReq);
                    Assert.Equal(ERDFs._ScreenSettingValue, task.RDFStat);
                    Assert.Equal(task.DataRD[szKey] & ~2048, task.DataScreenSetting[szKey]);
                    Assert.Equal(task.DataRD[Common.GetDicKey(27, 0, 0)], task.DataScreenSetting[Common.GetDicKey(27, 0, 0)]);
                    // A download of these settings is refused as for another model.
                    Assert.Equal(1, task.Sendcomm.OptionChk(1));
                }
                finally
                {
                    dlg.Close();
                    task.PCA1Com.PortClose();
                }
            }
        }
    }
}
