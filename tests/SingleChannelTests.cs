using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MISAFEN.Tests
{
    /// <summary>
    /// 単一号機モニタ画面：formMain と同じ順で組み、ボタンは画面自身のハンドラで押して機器の代役の状態を確かめる。
    /// テストのスレッドが UI スレッドを務める（受信スレッドの完了はここへ戻り、DoEvents で処理される）
    /// </summary>
    [Collection("CurrentDirectory")]
    public class SingleChannelTests : IDisposable
    {
        // Bits of item 168
        const int MANUAL = 2, AT = 4, RUN = 8, HOLD = 16;

        readonly DeviceStandIn _device = new DeviceStandIn(2, true);
        readonly TaskMgr _task = new TaskMgr();
        readonly Form _main = new Form { Name = "formMain" };
        readonly tabSingleChannel _tab;

        public SingleChannelTests()
        {
            // The context is installed before any control is made, so completions posted by the
            // reading thread come back to this thread and run during DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            _tab = new tabSingleChannel();
            _main.Controls.Add(_tab);
            _task.SystemXML.Paramater.CommPort = _device.PortPath;
            _task.SystemXML.Paramater.CommProtocol = "RELAY COMMAND";
            _task.SystemXML.Paramater.MaxConnect = 2;
            _task.SystemXML.Paramater.CommNo = 0;
            formMain.ComStart(_task);
            formMain.Connect(_task);
            Assert.Equal(OnlineStatus._OfflineToOnlineDuring, _task.OnlineStat);
            // InitializeProc, LoadProc, Show and RefreshScreen follow formMain's order. The
            // reading starts only at RefreshScreen.
            _tab.InitializeProc(_task);
            _tab.LoadProc();
            _main.Show();
            _tab.RefreshScreen();       // starts the regular reading: online
            Assert.Equal(OnlineStatus._Online, _task.OnlineStat);
        }

        public void Dispose()
        {
            // The regular reading is ended first, while the port it reads through is still open.
            _task.ThreadRegularReadingEnd();
            _task.PCA1Com.PortClose();
            // _trsDlg is closed with EndFlag set, as the other tests close their dialogs.
            _tab._trsDlg.EndFlag = true;
            _tab._trsDlg.Close();
            _tab.EndProc();
            _main.Dispose();
            _device.Dispose();
        }

        void Press(string szHandler)
        {
            // Handlers are called with a null sender and empty arguments.
            typeof(tabSingleChannel).GetMethod(szHandler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(_tab, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// A write of AUTO/MAN starts a read of its item list, whose end is posted to this thread:
        /// pumps until it has run, as formMain's message loop would.
        /// </summary>
        void PumpWhileReading()
        {
            // The loop runs for as long as the read is Processing. Each pass runs posted messages
            // and then waits 50 ms.
            while (_task.ThreadReadState == EThreadState.Processing)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>Item 168 read afresh from the unit, as the button procedures do.</summary>
        bool UnitState(int nBit, int nEqNo = 1)
        {
            // UpdateStateFlag refreshes Mon3_StateFlag from unit nEqNo, and one bit is then
            // tested, for example RUN = 8.
            _task.UpdateStateFlag(nEqNo);
            return _task.Mon3_StateFlag.BitONCheck((ushort)nBit);
        }

        [Fact]
        public void RunHoldAndStopSwitchTheUnitAndTheTabShowsRun()
        {
            Press("btnRUN_Click_1");
            Assert.True(UnitState(RUN));
            _tab.RefreshScreen();
            // SkyBlue marks running. Step "0" and a non-empty SV and time are shown while running.
            // STOP returns the colour to Transparent and clears SV.
            Assert.Equal(Color.SkyBlue, _tab.btnRUN.BackColor);
            Assert.Equal("0", _tab.lblSTEP.Text);
            Assert.NotEqual("", _tab.lblSV.Text);
            Assert.NotEqual("", _tab.lblTime.Text);

            Press("btnHOLD_Click");
            Assert.True(UnitState(HOLD));
            Press("btnSTOP_Click_1");
            Assert.False(UnitState(RUN));
            _tab.RefreshScreen();
            Assert.Equal(Color.Transparent, _tab.btnRUN.BackColor);
            Assert.Equal("", _tab.lblSV.Text);
        }

        [Fact]
        public void ChoosingAnotherUnitMakesTheRunButtonRunThatUnit()
        {
            _tab.EqNameUpdate();
            // Choosing index 1 switches ConnectNo to 2 and stays online. RUN then acts only on
            // unit 2.
            _tab.cmbEqName.SelectedIndex = 1;
            Assert.Equal(2, _task.OCK.ConnectNo);
            Assert.Equal(OnlineStatus._Online, _task.OnlineStat);
            Press("btnRUN_Click_1");
            Assert.True(UnitState(RUN, 2));
            Assert.False(UnitState(RUN, 1));
        }

        [Fact]
        public void PatternEndIsShownAsBlinkingPEndInSv()
        {
            // Step 1 of pattern 0 gets no time ("----"): advancing into it ends the pattern
            Assert.Equal(Ecst._OK, _task.Sendcomm.OneItemWrite(1, 128, 0, 1, 0, "FFFF", false));
            Press("btnRUN_Click_1");
            Assert.True(UnitState(RUN));
            // ADV moves into step 1, which has no time, so the unit stops and RefreshScreen shows
            // P.END in the SV label.
            Press("btnADV_Click_1");
            Assert.False(UnitState(RUN));
            _tab.RefreshScreen();
            Assert.Equal("P.END", _tab.lblSV.Text);
        }

        [Fact]
        public void AtAndManualSwitchTheUnitAndTheMvEntryReachesIt()
        {
            Press("btnRUN_Click_1");
            Assert.True(UnitState(RUN));
            Press("btnAT_Click_1");
            Assert.True(UnitState(AT));
            // AT toggles: the second press clears the bit again.
            Press("btnAT_Click_1");
            Assert.False(UnitState(AT));

            Press("btnAUTO_Click");
            // Pumping lets the item-list read started by AUTO/MAN finish before the state is
            // checked.
            PumpWhileReading();
            Assert.True(UnitState(MANUAL));
            _tab.RefreshScreen();
            Assert.True(_tab.numMV.Visible);
            _tab.numMV.Value = 42.5m;           // the user's entry, written on the 2 s timer's tick
            Press("timer2s_Tick");
            Assert.Equal(Ecst._OK, _task.Sendcomm.OneItemRead(1, 12, 0, 0, 0));
            // 42.5 is stored in tenths, as 425 in item 12.
            Assert.Equal(425, _task.DataRD[Common.GetDicKey(12, 0, 0)]);

            Press("btnAUTO_Click");
            PumpWhileReading();
            Assert.False(UnitState(MANUAL));
        }

        [Fact]
        public void PatternLabelOpensTheValueDialogForThePatternItem()
        {
            formSettingDisp dlg = null;
            // The timer closes the dialog the first time it sees it and keeps it in dlg, because
            // lblPTN_Click blocks while the dialog is open.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is formSettingDisp)
                    {
                        timer.Stop();
                        dlg = (formSettingDisp)form;
                        dlg.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Press("lblPTN_Click");
            timer.Stop();
            Assert.NotNull(dlg);
            // 0x3F is 63, the item PTNLableProc writes in SettingDispTests.
            Assert.Equal(0x3F, dlg.nCom);
        }

        [Fact]
        public void OnlineOfflineGoesOfflineAndBackOnlineThroughTheTransferDialog()
        {
            Press("btnOnlineOffline_Click");
            _tab.RefreshScreen();
            Assert.Equal(OnlineStatus._Offline, _task.OnlineStat);
            // Offline, groupBox7 is disabled after the refresh.
            Assert.False(_tab.groupBox7.Enabled);

            Press("btnOnlineOffline_Click");
            // The second press opens the transfer dialog rather than going online at once. Its
            // private btnConnect_Click then starts the connect.
            Assert.True(_tab._trsDlg.Visible);
            typeof(formSubDisp_TRS).GetMethod("btnConnect_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(_tab._trsDlg, new object[] { null, EventArgs.Empty });
            // Waits at most 100 × 50 ms = 5 s for offline-to-online. RefreshScreen then completes
            // the move to Online, as in the constructor.
            for (int i = 0; i < 100 && _task.OnlineStat != OnlineStatus._OfflineToOnlineDuring; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            _tab.RefreshScreen();
            Assert.Equal(OnlineStatus._Online, _task.OnlineStat);
            Assert.True(_tab.groupBox7.Enabled);
        }
    }
}
