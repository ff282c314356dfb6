using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MISAFEN.Tests
{
    /// <summary>
    /// 受信・送信・パターンコピー：TaskMgr と転送ダイアログから ThreadRead / ThreadWrite を動かし、
    /// socat の擬似端末越しに機器の代役と通信する。テストのスレッドが UI スレッドを務める
    /// （WindowsFormsSynchronizationContext：完了イベントはここへ戻り、DoEvents で処理される）
    /// </summary>
    [Collection("CurrentDirectory")]
    public class TransferTests
    {
        /// <summary>
        /// Indexed by the protocol number the tests pass: 0 is relay command, 2 MODBUS ASCII and 3
        /// MODBUS RTU. Index 1 is an empty name.
        /// </summary>
        static readonly string[] s_lstProtocolNames = { "RELAY COMMAND", "", "MODBUS ASCII", "MODBUS RTU" };

        /// <summary>
        /// The program's start-up of the communication for two units; the stand-in serves unit 1.
        /// </summary>
        static TaskMgr Start(DeviceStandIn device, short sProtocol)
        {
            // The context is set on the test thread before the TaskMgr and the dialogs are made,
            // so their completion events are posted here.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            TaskMgr task = new TaskMgr();
            task.SystemXML.Paramater.CommPort = device.PortPath;
            task.SystemXML.Paramater.CommProtocol = s_lstProtocolNames[sProtocol];
            task.SystemXML.Paramater.MaxConnect = 2;
            task.SystemXML.Paramater.CommNo = 0;
            formMain.ComStart(task);
            return task;
        }

        static void PumpUntil(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Polls every 5 ms while running pending messages. After 30 s the final Assert fails
            // instead of the test hanging.
            while (!done() && sw.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.True(done());
        }

        static short ReadFromUnit(TaskMgr task, ushort nCom, ushort nPattern, ushort nStep)
        {
            string szKey = Common.GetDicKey(nCom, nPattern, nStep);
            task.DataRD[szKey] = short.MinValue;
            Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(1, nCom, nPattern, nStep, 0));
            return task.DataRD[szKey];
        }

        [Fact]
        public void UploadFillsDataRDWithTheUnitsValues()
        {
            using (DeviceStandIn device = new DeviceStandIn(1))
            using (Form main = new Form { Name = "formMain" })
            using (TaskMgr task = Start(device, 0))
            using (formSubDisp_TRS trs = new formSubDisp_TRS(task))
            {
                main.Show();
                // The unit differs from DataRD in a plain item and in pattern 3, step 5
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 27, 0, 0, 0, "003C", false));
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 127, 3, 5, 0, "FF6A", false));
                // _NoneFile means DataRD holds no data. The upload ends by setting _PCA1File,
                // which PumpUntil waits for.
                task.RDFStat = ERDFs._NoneFile;

                trs.upload(true);
                PumpUntil(() => task.RDFStat == ERDFs._PCA1File);

                Assert.Equal(60, task.DataRD[Common.GetDicKey(27, 0, 0)]);
                Assert.Equal(-150, task.DataRD[Common.GetDicKey(127, 3, 5)]);
                Assert.True(task.ReadStat);
                trs.EndFlag = true;
            }
        }

        [Fact]
        public void DownloadPutsTheChangedValuesIntoTheUnit()
        {
            using (DeviceStandIn device = new DeviceStandIn(1))
            using (Form main = new Form { Name = "formMain" })
            using (TaskMgr task = Start(device, 0))
            using (formSubDisp_TRS trs = new formSubDisp_TRS(task))
            {
                main.Show();
                // A settings file has been read into DataRead
                task.DataRead[Common.GetDicKey(27, 0, 0)] = 60;
                task.DataRead[Common.GetDicKey(127, 2, 7)] = -150;
                task.RDFStat = ERDFs._ReadFile;

                trs.download();
                // Once the download has ended, RDFStat becomes _PCA1File.
                PumpUntil(() => task.RDFStat == ERDFs._PCA1File);

                Assert.Equal(60, ReadFromUnit(task, 27, 0, 0));
                Assert.Equal(-150, ReadFromUnit(task, 127, 2, 7));
                trs.EndFlag = true;
            }
        }

        [Fact]
        public void DownloadStopsAtAValueTheUnitRefusesAndOfflineReadsTheUnitBack()
        {
            using (DeviceStandIn device = new DeviceStandIn(1))
            using (Form main = new Form { Name = "formMain" })
            using (TaskMgr task = Start(device, 0))
            using (formSubDisp_TRS trs = new formSubDisp_TRS(task))
            {
                main.Show();
                string szKey = Common.GetDicKey(27, 0, 0);
                // Item 15 (range 0..15) is sent before item 27
                task.DataRead[Common.GetDicKey(15, 0, 0)] = 99;
                task.DataRead[szKey] = 60;
                task.RDFStat = ERDFs._ReadFile;
                task.OnlineStat = OnlineStatus._Offline;

                trs.download();
                // Offline, the failed download is followed by a read of the unit (ReadCancel)
                try
                {
                    // Waits until DataRD shows item 27 as 30, the unit's own value read back after
                    // the failure.
                    PumpUntil(() => task.DataRD[szKey] == 30);
                }
                finally
                {
                    // ...and the regular reading starts again
                    task.ThreadRegularReadingEnd();
                }

                // RDFStat stays _ReadFile and DownloadloadComunicationError stays false: a refused
                // value does not count as a communication error.
                Assert.Equal(ERDFs._ReadFile, task.RDFStat);
                Assert.False(task.DownloadloadComunicationError);
                Assert.Equal(30, ReadFromUnit(task, 27, 0, 0));
                trs.EndFlag = true;
            }
        }

        /// <summary>
        /// The connect (INT signal) read that an upload replaces or STOP ends must not keep the
        /// dialog's completion handler: it would run later against the next read.
        /// </summary>
        [Fact]
        public void AConnectReadReplacedByAnUploadOrStoppedKeepsNoCompletionHandler()
        {
            // _readThread holds the dialog's current ThreadTransfer. OnComplete is its private
            // completion handler. Both are read by reflection.
            FieldInfo readThread = typeof(formSubDisp_TRS).GetField("_readThread", BindingFlags.NonPublic | BindingFlags.Instance);
            FieldInfo onComplete = typeof(ThreadTransfer).GetField("OnComplete", BindingFlags.NonPublic | BindingFlags.Instance);
            using (DeviceStandIn device = new DeviceStandIn(1))
            using (Form main = new Form { Name = "formMain" })
            using (TaskMgr task = Start(device, 0))
            using (formSubDisp_TRS trs = new formSubDisp_TRS(task))
            {
                main.Show();
                task.RDFStat = ERDFs._NoneFile;
                // Case 0 replaces the connect read with a full upload. Case 1 stops it with STOP
                // once the button is enabled.
                for (int nCase = 0; nCase < 2; nCase++)
                {
                    trs.Show();
                    trs.upload(false);
                    // The connect read is captured before it is replaced or stopped, so its
                    // handler can be inspected afterwards.
                    object connectRead = readThread.GetValue(trs);
                    if (nCase == 0)
                    {
                        trs.upload(true);
                    }
                    else
                    {
                        PumpUntil(() => trs.btnSTOP.Enabled);
                        trs.btnSTOP.PerformClick();
                    }
                    // The handler is read right after the replace or the STOP, and it must already
                    // be null then.
                    object handler = onComplete.GetValue(connectRead);
                    // the upload has ended / the stopped read has finished its last item
                    PumpUntil(() => nCase == 0 ? task.RDFStat == ERDFs._PCA1File : !Application.UseWaitCursor);
                    // The assertion comes after the pump, so the read has ended and the next case
                    // starts with none running.
                    Assert.Null(handler);
                }
                trs.EndFlag = true;
            }
        }

        [Fact]
        public void ReadFromAUnitThatDoesNotAnswerSetsTheErrorAndGoesOffline()
        {
            using (DeviceStandIn device = new DeviceStandIn(1))
            using (TaskMgr task = Start(device, 0))
            {
                // These are the states of a connect in progress with data loaded. A failed
                // ReadCancel must reset all of them.
                task.OnlineStat = OnlineStatus._OfflineToOnlineDuring;
                task.ReadStat = true;
                task.RDFStat = ERDFs._PCA1File;

                // Unit 2 does not answer: the read stops at its first item
                task.ReadCancel(2, EListType._PTBLK);

                Assert.True(task.ComunicationError);
                // After the failure, progress is back at 0, the read thread reports End, and the
                // task is offline with RDFStat _NoneFile and ReadStat false.
                Assert.Equal(0.0, task._dProgressValue);
                Assert.Equal(EThreadState.End, task.ThreadReadState);
                Assert.Equal(OnlineStatus._Offline, task.OnlineStat);
                Assert.Equal(ERDFs._NoneFile, task.RDFStat);
                Assert.False(task.ReadStat);
            }
        }

        /// <summary>
        /// Protocol 0 writes item by item, protocol 2 each step as one block of 14 words.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(2)]
        public void PatternCopyWritesTheStepsOfPatternAToPatternBInTheUnit(short sProtocol)
        {
            using (DeviceStandIn device = new DeviceStandIn(1))
            using (TaskMgr task = Start(device, sProtocol))
            using (formSubDisp_File dlg = new formSubDisp_File(task))
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // DataRD holds the unit's values; pattern 1 is edited: step 0 SV, step 15 time
                task.RDFStat = ERDFs._PCA1File;
                task.OnlineStat = OnlineStatus._Online;
                // -150 at step 0 and 90 at step 15 of pattern 1 are the edits the copy must carry
                // into the unit.
                task.DataRD[Common.GetDicKey(127, 1, 0)] = -150;
                task.DataRD[Common.GetDicKey(128, 1, 15)] = 90;
                // The message that the copy is written is closed when it shows
                int nClosed = 0;
                // The first modal form found is taken to be the completion message and closed.
                // nClosed reaching 1 then marks the copy as done.
                closer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Modal)
                        {
                            form.Close();
                            nClosed++;
                            break;
                        }
                    }
                };
                closer.Start();
                dlg.Show();
                // Index 1 selects pattern 1 as the source and index 4 pattern 4 as the target, as
                // the reads below confirm.
                dlg.P_cmbPtCopy.SelectedIndex = 1;
                dlg.P_cmbPtEnd.SelectedIndex = 4;

                dlg.btnOKPt.PerformClick();
                PumpUntil(() => nClosed == 1);

                Assert.Equal(-150, ReadFromUnit(task, 127, 4, 0));
                Assert.Equal(90, ReadFromUnit(task, 128, 4, 15));
                // Item 127 at step 15 was not edited, and it is expected to equal Com_Skc[127] in
                // pattern 4.
                Assert.Equal(task.Com_Skc[127], ReadFromUnit(task, 127, 4, 15));
                Assert.False(task.ComunicationError);
            }
        }
    }
}
