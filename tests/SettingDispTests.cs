using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MISAFEN.Tests
{
    /// <summary>
    /// 設定値入力ダイアログを呼び出し元と同じ開き方で開き、機器の代役に対して確かめる
    /// </summary>
    [Collection("CurrentDirectory")]
    public class SettingDispTests
    {
        static TaskMgr Start(DeviceStandIn device, bool bOnline)
        {
            TaskMgr task = new TaskMgr();
            task.SystemXML.Paramater.CommPort = device.PortPath;
            task.SystemXML.Paramater.CommProtocol = "RELAY COMMAND";
            formMain.ComStart(task);
            // the states formMain.Connect leaves: the unit's data online, the defaults offline
            task.OnlineStat = bOnline ? OnlineStatus._Online : OnlineStatus._Offline;
            task.RDFStat = bOnline ? ERDFs._PCA1File : ERDFs._NoneFile;
            return task;
        }

        /// <summary>
        /// Runs show() while a timer answers what it opens: each formSettingDisp gets the next entry
        /// ("h:m" for TIME) and OK, or Cancel when none is left; a message box is counted and closed.
        /// The clicks are posted so that a message box they open runs outside the tick.
        /// </summary>
        static int Drive(Action show, params string[] lstEntries)
        {
            // nNext indexes the next entry to type. nMessages counts forms other than
            // formSettingDisp that were found on top.
            int nMessages = 0, nNext = 0;
            // A Windows Forms timer ticks on this thread. This works because ShowDialog runs its
            // own message loop while show blocks.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The last open form is taken as the topmost one, since a message box opened
                    // over the dialog comes after it.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                    formSettingDisp dlg = top as formSettingDisp;
                    if (dlg == null)
                    {
                        // If there is no form at all, the dialog has not opened yet or has already
                        // closed, and the tick just waits.
                        if (top != null)
                        {
                            nMessages++;
                            top.Close();
                        }
                        return;
                    }
                    // Once the entries run out, Cancel is pressed, so a dialog that keeps refusing
                    // input still closes instead of hanging the test.
                    if (nNext == lstEntries.Length)
                    {
                        dlg.BeginInvoke((Action)dlg.btnCancel.PerformClick);
                        return;
                    }
                    string[] lstParts = lstEntries[nNext++].Split(':');
                    // An entry with one colon fills hour and minute: "1:05" gives hour 1 and
                    // minute 5. Anything else, such as "-12.5", goes to txtValue.
                    if (lstParts.Length == 2)
                    {
                        dlg.txtHour.Text = lstParts[0];
                        dlg.txtMinute.Text = lstParts[1];
                    }
                    else
                    {
                        dlg.txtValue.Text = lstParts[0];
                    }
                    dlg.BeginInvoke((Action)dlg.btnOK.PerformClick);
                };
                timer.Start();
                // show blocks until the dialog closes. The timer is disposed right after, so no
                // tick reaches a later test.
                show();
            }
            return nMessages;
        }

        /// <summary>As the settings screen's label and grid clicks open it.</summary>
        static DialogResult OpenAsSettingsScreen(TaskMgr task, ushort nCom, ushort nHundreds, ushort nTens,
                                                 formSettingDisp.EDispMode mode, out int nMessages, params string[] lstEntries)
        {
            // The properties are set in the order the settings screen sets them. CurrentValue
            // comes from DataRD under the same key the dialog edits.
            formSettingDisp dlg = new formSettingDisp(task);
            dlg.DispMode = mode;
            dlg.EqNo = task.OCK.ConnectNo;
            dlg.nCom = nCom;
            dlg.hundredsDigit = nHundreds;
            dlg.tensDigit = nTens;
            dlg.CurrentValue = task.DataRD[Common.GetDicKey(nCom, nHundreds, nTens)];
            DialogResult res = DialogResult.None;
            // res is assigned inside the lambda because ShowDialog's result is only known once
            // Drive returns.
            nMessages = Drive(() => res = dlg.ShowDialog(), lstEntries);
            return res;
        }

        static short UnitValue(TaskMgr task, ushort nCom, int nHundreds = 0, int nTens = 0)
        {
            // -32768 is short.MinValue. It is set so that a read that stores nothing leaves a
            // value no assertion expects.
            task.DataRD[Common.GetDicKey(nCom, nHundreds, nTens)] = -32768;
            Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(1, nCom, nHundreds, nTens, 0));
            return task.DataRD[Common.GetDicKey(nCom, nHundreds, nTens)];
        }

        [Fact]
        public void PatternNumberFromThePatternLabelReachesTheUnitAndOneOutOfRangeIsRefused()
        {
            using (DeviceStandIn device = new DeviceStandIn())
            {
                TaskMgr task = Start(device, true);

                // pattern numbers are 0..15: 16 is refused with a message, and Cancel writes nothing
                Assert.Equal(1, Drive(() => task.PTNLableProc(1, null), "16"));
                // Item 63 still reads 0 after the refusal and the Cancel. The single counted
                // message is the refusal of 16.
                Assert.Equal(0, UnitValue(task, 63));

                Assert.Equal(0, Drive(() => task.PTNLableProc(1, null), "3"));
                // The accepted 3 reaches item 63 on the unit, and no message box is shown.
                Assert.Equal(3, UnitValue(task, 63));
            }
        }

        [Fact]
        public void StepTimeFromTheGridGoesToItsPatternAndStepAsMinutes()
        {
            using (DeviceStandIn device = new DeviceStandIn())
            {
                TaskMgr task = Start(device, true);
                int nMessages;

                // "x:00" is not a number and "100:00" is out of range, giving the 2 messages
                // counted. Then "1:05" is accepted.
                Assert.Equal(DialogResult.OK, OpenAsSettingsScreen(task, 128, 2, 3,
                    formSettingDisp.EDispMode.TIME, out nMessages, "x:00", "100:00", "1:05"));
                Assert.Equal(2, nMessages);
                // 1:05 is stored as 65 minutes, 1 × 60 + 5, at pattern 2, step 3.
                Assert.Equal(65, UnitValue(task, 128, 2, 3));
                // Item 128 at pattern 0, step 0 is expected to read 5 after this entry.
                Assert.Equal(5, UnitValue(task, 128, 0, 0));
            }
        }

        [Fact]
        public void ManualMVIsEnteredWithOneDecimalPlace()
        {
            using (DeviceStandIn device = new DeviceStandIn())
            {
                TaskMgr task = Start(device, true);
                // The return code of this write is not checked.
                task.Sendcomm.OneItemWrite(1, 11, 0, 0, 0, "0001");      // MANUAL

                // the MV range of the defaults is -100.0 .. 100.0
                Assert.Equal(1, Drive(() => task.ManualMVProc(1, null), "-100.5", "-12.5"));
                // Both DataRD and the unit hold -125 after the entry.
                Assert.Equal(-125, task.DataRD[Common.GetDicKey(12, 0, 0)]);
                Assert.Equal(-125, UnitValue(task, 12));
            }
        }

        [Fact]
        public void OfflineTheValueGoesToTheScreenSettingsAndNotToTheUnit()
        {
            using (DeviceStandIn device = new DeviceStandIn())
            {
                TaskMgr task = Start(device, false);
                int nMessages;

                Assert.Equal(DialogResult.OK, OpenAsSettingsScreen(task, 158, 4, 0,
                    formSettingDisp.EDispMode.VALUE, out nMessages, "12"));
                // An offline edit switches RDFStat to the screen-setting state and keeps the value
                // in DataScreenSetting.
                Assert.Equal(ERDFs._ScreenSettingValue, task.RDFStat);
                Assert.Equal(12, task.DataScreenSetting[Common.GetDicKey(158, 4, 0)]);
                // The unit's item keeps 0, showing that nothing was sent to it.
                Assert.Equal(0, UnitValue(task, 158, 4, 0));
            }
        }
    }
}
