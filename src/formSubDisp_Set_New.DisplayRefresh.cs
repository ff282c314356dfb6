/*
 * Drives the periodic refresh of a settings sub-screen that shows the parameters of one selected
 * piece of equipment. LoadProc selects the connected equipment, paints once and starts tmRefresh.
 * Each tick re-enables controls from _task.SubDispEnable and calls RefreshScreen, which updates
 * the error and status labels every time. It redraws names, visibility and units only when
 * _task.SubDispUpdateReq is set. Picking another equipment in PT_cmbName may read its settings
 * from the device on a worker thread, then raises that request. During a redraw DataRD is
 * temporarily overwritten with the data set chosen by _task.RDFStat, and it is restored afterwards
 * unless that state is _PCA1File.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MISAFEN.Properties;

namespace MISAFEN
{
    public partial class formSubDisp_Set_New : Form
    {
        #region From Load
        private void formSubDisp_Set_New_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Metheds
        /// <summary>
        /// Processing at screen creation.
        /// </summary>
        public void LoadProc()
        {
            // Equipment numbers are 1-based here. EqNameUpdate maps SubSelectEqNo to combo index
            // SubSelectEqNo - 1, so starting from ConnectNo opens the pull-down on the connected
            // equipment.
            _task.OCK.SubSelectEqNo = _task.OCK.ConnectNo;
            // ErrorShow consumes both flags one-shot. Clearing them keeps an error raised before
            // the screen opened from showing the message label on the first refresh.
            _task.ReadError = false;
            _task.WriteError = false;

            // Paints the error and status labels at once instead of waiting for the first tick.
            // The full redraw inside RefreshScreen still happens only if SubDispUpdateReq is
            // already set.
            RefreshScreen();
            // Started after the first paint, so every later refresh is timer-driven on the UI
            // thread.
            tmRefresh.Start();

        }

        /// <summary>
        /// Equipment selection pull-down update process.
        /// </summary>
        public void EqNameUpdate()
        {
            // The list is rebuilt from the first ConnectCnt entries of EqNames, so item i is
            // equipment number i + 1. With ConnectCnt 0 the list stays empty.
            PT_cmbName.Items.Clear();
            for (int i = 0; i < _task.OCK.ConnectCnt; i++)
            {
                PT_cmbName.Items.Add(_task.EqNames[i]);
            }
            // Example: SubSelectEqNo 3 selects index 2. The change event this raises finds
            // SubSelectEqNo already equal to index + 1 and returns early, so rebuilding the list
            // starts no device read.
            PT_cmbName.SelectedIndex = _task.OCK.SubSelectEqNo - 1;
        }
        #endregion

        #region Timer
        /// <summary>
        /// Runs when the user picks another equipment and records its number. It reads that
        /// equipment's online item list on a worker thread only in device mode (_PCA1File) and only
        /// when ConnectChk returns 2, and it blocks here until the read ends. Every path past the
        /// two early returns sets SubDispUpdateReq so that the next tick redraws. An aborted read
        /// switches RDFStat to _NoneFile, and the redraw then falls back to default data.
        /// </summary>
        private void cmbEqName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turns the index into an equipment number: index 0 is equipment 1. No selection (-1)
            // gives 0, which the next check rejects.
            int tmpNo = PT_cmbName.SelectedIndex + 1;
            if (tmpNo < 1)
            {
                return;
            }

            // Reselecting the current equipment does nothing, and this includes the event raised
            // by EqNameUpdate.
            if (_task.OCK.SubSelectEqNo == tmpNo)
            {
                return;
            }
            // Stored before any read, so StatusShow and later refreshes use the new number even
            // when the read is skipped or fails.
            _task.OCK.SubSelectEqNo = tmpNo;

            //Reads the contents of the equipment settings.
            if (_task.RDFStat != ERDFs._PCA1File)
            {
                // Outside device mode there is nothing to read from the device, so only a redraw
                // is requested.
                _task.SubDispUpdateReq = true;
                return;
            }
            // Only a result of 2 leads to a device read. Any other value skips it and goes
            // straight to the redraw request with RDFStat unchanged.
            int tmpConnect = _task.Sendcomm.ConnectChk(tmpNo);
            if (tmpConnect == 2)
            {
                _task.ThreadReadStart(tmpNo, _task.GetItemList(EListType._OnlineRD, 0), true);
                // Polls the worker state every 100 ms. Application.DoEvents keeps the UI thread
                // processing messages during the wait, including tmRefresh ticks, so the screen
                // keeps repainting. The loop ends on any state other than Processing.
                while (_task.ThreadReadState == EThreadState.Processing)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                }

                // Abort is the only state treated as a failure. Every other final state counts as
                // a successful read.
                if (_task.ThreadReadState == EThreadState.Abort)
                {
                    //Read error processing
                    _task.ReadCancel(tmpNo, EListType._OnlineRD);
                    // With _NoneFile, ErrorShow hides both error labels and the next redraw loads
                    // DataDefaut instead of device data.
                    _task.ReadStat = false;
                    _task.RDFStat = ERDFs._NoneFile;
                }
                else
                {
                    // Keeps the screen in device mode, so the next redraw leaves the freshly read
                    // DataRD in place instead of copying another data set over it.
                    _task.ReadStat = true;
                    _task.RDFStat = ERDFs._PCA1File;
                }
            }

            // The redraw is deferred to RefreshScreen on the next timer tick rather than done
            // inside this handler.
            _task.SubDispUpdateReq = true;
        }
        /// <summary>
        /// Runs the periodic refresh. SubDispEnable is copied to the tab and the menu on every tick
        /// before the refresh, so a change to that flag takes effect within one timer interval.
        /// </summary>
        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            tabPattern.Enabled = _task.SubDispEnable;
            MenuStrip1.Enabled = _task.SubDispEnable;

            RefreshScreen();
        }
        #endregion

        #region Display Refresh
        /// <summary>
        /// Called by LoadProc and by every tmRefresh tick. The error and status labels update each
        /// time. The heavier redraw (BlockShow, MoziShow, UnitShow) runs once per SubDispUpdateReq
        /// and only while the form is Enabled, so a request made while the form is disabled waits
        /// until it is enabled again.
        /// </summary>
        private void RefreshScreen()
        {
            try
            {
                ErrorShow();
                StatusShow();

                if (_task.SubDispUpdateReq && Enabled)
                {
                    // Cleared before the redraw starts. If an exception interrupts the redraw, it
                    // is not retried until another request arrives.
                    _task.SubDispUpdateReq = false;

                    //Saves current data. (In order to check with the offline data).
                    _task.DictionaryCopy(_task.DataRD, _task.DataTemporary1, _task.GetItemList(EListType._AllRD, 0));

                    //Replaces the data with the display setting value
                    switch (_task.RDFStat)
                    {
                        // Each listed state copies its data set over all _AllRD items of DataRD
                        // for the length of the redraw. A state without a case, such as _PCA1File,
                        // leaves DataRD holding the data read from the device.
                        case ERDFs._CopyData:
                            _task.DictionaryCopy(_task.DataCopy, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                            break;
                        case ERDFs._ReadFile:
                            _task.DictionaryCopy(_task.DataRead, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                            break;
                        case ERDFs._ScreenSettingValue:
                            _task.DictionaryCopy(_task.DataScreenSetting, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                            break;
                        case ERDFs._NoneFile:
                            _task.DictionaryCopy(_task.DataDefaut, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                            break;
                    }
                    // A1Flag and A2Flag are reloaded from the substituted data because MoziShow
                    // decides visibility from their bits. This makes the layout follow the data
                    // set being displayed.
                    _task.A1Flag.IntData = _task.DataRD[Common.GetDicKey(EItem.Option1, 0, 0)];
                    _task.A2Flag.IntData = _task.DataRD[Common.GetDicKey(EItem.Option2, 0, 0)];
                    _task.ParaCheck(true);

                    //Block name display
                    BlockShow();

                    //Characters displayed
                    MoziShow();

                    //Unit display
                    UnitShow();

                    //In case of file, the data is not saved
                    if (_task.RDFStat != ERDFs._PCA1File)
                    {
                        //Restores the current data. (In order to check with the offline data).
                        _task.DictionaryCopy(_task.DataTemporary1, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
                    }
                    // Reloaded after the restore so that both flags again match DataRD as it
                    // stands outside the redraw. An exception raised between the substitution and
                    // the restore skips both the restore and this reload.
                    _task.A1Flag.IntData = _task.DataRD[Common.GetDicKey(EItem.Option1, 0, 0)];
                    _task.A2Flag.IntData = _task.DataRD[Common.GetDicKey(EItem.Option2, 0, 0)];
                }

            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box titled with the current method name. The
                // timer keeps running, so later ticks still update the errors and status.
                MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Error display.
        /// </summary>
        private void ErrorShow()
        {
            // All error display belongs to device mode. In any other RDFStat both labels are
            // hidden and the counter is reset.
            if (_task.RDFStat == ERDFs._PCA1File)
            {
                // ReadError and WriteError are one-shot, and each is cleared when shown. When both
                // are set in the same tick, the write message replaces the read message, and tm3s
                // is started so the message is later cleared.
                if (_task.ReadError)
                {
                    _task.ReadError = false;
                    lblmError.Text = Resources.msg051;
                    lblmError.Visible = true;
                    tm3s.Start();
                }
                if (_task.WriteError)
                {
                    _task.WriteError = false;
                    lblmError.Text = Resources.msg052;
                    lblmError.Visible = true;
                    tm3s.Start();
                }

                string tmpStrName = Common.GetDicKey(EItem.A100ErrorCode, 0, 0);
                // Counts consecutive refreshes in which the A100ErrorCode item is flagged in
                // DataEmpty, or the COM port is closed, while ReadStat is true. Trace: ticks 1 and
                // 2 raise errorNo to 1 and 2, and tick 3 shows lblErrDisp and resets errorNo to 0.
                // The label then stays visible until a tick where the condition no longer holds.
                if ((_task.DataEmpty[tmpStrName] || !_task.ComPortOpen) && _task.ReadStat)
                {
                    errorNo++;
                    if (errorNo == 3)
                    {
                        //Read error
                        lblErrDisp.Visible = true;
                        errorNo = 0;
                    }
                }
                else
                {
                    // A single good refresh hides the label and restarts the count, so three
                    // failing refreshes in a row are needed to show it again.
                    lblErrDisp.Visible = false;
                    errorNo = 0;
                }
            }
            else
            {
                lblErrDisp.Visible = false;
                lblmError.Visible = false;
                errorNo = 0;
            }
        }
        /// <summary>
        /// Clears the message label set by ErrorShow and stops tm3s, so the timer fires once for
        /// each message it was started for.
        /// </summary>
        private void tm3s_Tick_1(object sender, EventArgs e)
        {
            lblmError.Visible = false;
            lblmError.Text = string.Empty;
            tm3s.Stop();
        }

        /// <summary>
        /// Unit display
        /// </summary>
        private void UnitShow()
        {
            string Name = string.Empty;
            string Unit = string.Empty;
            // Slot 0 is skipped and the loop stops before MaxAdrCount. lstStringName and
            // lstLablesName are parallel arrays indexed by item number, and items with a null name
            // keep their label text unchanged.
            for (ushort k = 1; k < Common.MaxAdrCount; k++)
            {
                if (lstStringName[k] != null)
                {
                    Name = lstStringName[k];
                    Unit = _task.MakeUnit(k);
                    if (!string.IsNullOrEmpty(Unit))
                    {
                        // Example: name Temp with unit C becomes "Temp [C]". A null or empty unit
                        // leaves the bare name.
                        Name = string.Format("{0} [{1}]", Name, Unit);
                    }
                    lstLablesName[k].Text = Name;
                }
            }
            // The chart unit label takes the unit of item 127 on its own, with no name prefix.
            lblChartUnit.Text = _task.MakeUnit(127);
        }

        /// <summary>
        /// Characters displayed
        /// </summary>
        private void MoziShow()
        {
            // Shared by every section below. Each section that reads it assigns it first, so a
            // value never carries from one section into the next.
            bool bView;

            // NonC is the normal text colour for enabled grid rows. Disabled rows get NonColor,
            // the system control colour, on both ForeColor and SelectionForeColor, so they look
            // the same whether selected or not.
            Color NonC = System.Drawing.SystemColors.ControlText;
            Color NonColor = System.Drawing.SystemColors.Control;

            //TS parameter
            if (_task.A1Flag.BitONCheck(2048))
            {
                // When bit 2048 of A1Flag is on, each of the five TS selects controls one row of
                // gridViewPT2 (row n for TS n+1, columns 0 to 15), one block-name label and one
                // Com_Visible slot from 130 to 134. A select value of 0 enables them and any other
                // value disables them.
                bView = true;

                //TS1
                if (_task.DataRD[Common.GetDicKey(EItem.TS1Select, 0, 0)] == 0)
                {
                    _task.Com_Visible[130] = true;
                    lblTS1BlockName.Enabled = true;
                    for (ushort m = 0; m < 16; m++)
                    {
                        gridViewPT2[m, 0].Style.ForeColor = NonC;
                        gridViewPT2[m, 0].Style.SelectionForeColor = NonC;
                    }
                }
                else
                {
                    _task.Com_Visible[130] = false;
                    lblTS1BlockName.Enabled = false;
                    for (ushort m = 0; m < 16; m++)
                    {
                        gridViewPT2[m, 0].Style.ForeColor = NonColor;
                        gridViewPT2[m, 0].Style.SelectionForeColor = NonColor;
                    }
                }

                //TS2
                if (_task.DataRD[Common.GetDicKey(EItem.TS2Select, 0, 0)] == 0)
                {
                    _task.Com_Visible[131] = true;
                    lblTS2BlockName.Enabled = true;
                    for (ushort m = 0; m < 16; m++)
                    {
                        gridViewPT2[m, 1].Style.ForeColor = NonC;
                        gridViewPT2[m, 1].Style.SelectionForeColor = NonC;
                    }
                }
                else
                {
                    _task.Com_Visible[131] = false;
                    lblTS2BlockName.Enabled = false;
                    for (ushort m = 0; m < 16; m++)
                    {
                        gridViewPT2[m, 1].Style.ForeColor = NonColor;
                        gridViewPT2[m, 1].Style.SelectionForeColor = NonColor;
                    }
                }

                //TS3
                if (_task.DataRD[Common.GetDicKey(EItem.TS3Select, 0, 0)] == 0)
                {
                    _task.Com_Visible[132] = true;
                    lblTS3BlockName.Enabled = true;
                    for (ushort m = 0; m < 16; m++)
                    {
                        gridViewPT2[m, 2].Style.ForeColor = NonC;
                        gridViewPT2[m, 2].Style.SelectionForeColor = NonC;
                    }
                }
                else
                {
                    _task.Com_Visible[132] = false;
                    lblTS3BlockName.Enabled = false;
                    for (ushort m = 0; m < 16; m++)
                    {
                        gridViewPT2[m, 2].Style.ForeColor = NonColor;
                        gridViewPT2[m, 2].Style.SelectionForeColor = NonColor;
                    }
                }

                //TS4
                if (_task.DataRD[Common.GetDicKey(EItem.TS4Select, 0, 0)] == 0)
                {
                    _task.Com_Visible[133] = true;
                    lblTS4BlockName.Enabled = true;
                    for (ushort m = 0; m < 16; m++)
                    {
                        gridViewPT2[m, 3].Style.ForeColor = NonC;
                        gridViewPT2[m, 3].Style.SelectionForeColor = NonC;
                    }
                }
                else
                {
                    _task.Com_Visible[133] = false;
                    lblTS4BlockName.Enabled = false;
                    for (ushort m = 0; m < 16; m++)
                    {
                        gridViewPT2[m, 3].Style.ForeColor = NonColor;
                        gridViewPT2[m, 3].Style.SelectionForeColor = NonColor;
                    }
                }

                //TS5
                if (_task.DataRD[Common.GetDicKey(EItem.TS5Select, 0, 0)] == 0)
                {
                    _task.Com_Visible[134] = true;
                    lblTS5BlockName.Enabled = true;
                    for (ushort m = 0; m < 16; m++)
                    {
                        gridViewPT2[m, 4].Style.ForeColor = NonC;
                        gridViewPT2[m, 4].Style.SelectionForeColor = NonC;
                    }
                }
                else
                {
                    _task.Com_Visible[134] = false;
                    lblTS5BlockName.Enabled = false;
                    for (ushort m = 0; m < 16; m++)
                    {
                        gridViewPT2[m, 4].Style.ForeColor = NonColor;
                        gridViewPT2[m, 4].Style.SelectionForeColor = NonColor;
                    }
                }

                // Slots 135 to 137 follow only bit 2048 and do not depend on the TS selects.
                for (ushort j = 135; j <= 137; j++)
                {
                    _task.Com_Visible[j] = true;
                }
            }
            else
            {
                // With the bit off the whole range 130 to 137 is cleared. The gridViewPT2 row
                // colours and the TS block-name labels keep whatever the last redraw set.
                bView = false;
                for (ushort j = 130; j <= 137; j++)
                {
                    _task.Com_Visible[j] = false;
                }

            }
            grbTS.Visible = bView;
            _task.Com_Visible[156] = bView;
            _task.Com_Visible[157] = bView;


            //PID block 4 PID P.BIAS
            if (_task.A1Flag.BitONCheck(256))
            {
                // Bit 256 of A1Flag enables row 4 of gridViewPIDBlock (columns 0 to 9), its name
                // label and slot 145. The same bit also drives the O2H/O2L rows and the control
                // output 2 items further down.
                _task.Com_Visible[145] = true;

                BL_PIDPbName.Enabled = true;
                for (ushort m = 0; m < 10; m++)
                {
                    gridViewPIDBlock[m, 4].Style.ForeColor = NonC;
                    gridViewPIDBlock[m, 4].Style.SelectionForeColor = NonC;
                }
            }
            else
            {
                _task.Com_Visible[145] = false;

                BL_PIDPbName.Enabled = false;
                for (ushort m = 0; m < 10; m++)
                {
                    gridViewPIDBlock[m, 4].Style.ForeColor = NonColor;
                    gridViewPIDBlock[m, 4].Style.SelectionForeColor = NonColor;
                }
            }

            //TS block parameters
            if (_task.A1Flag.BitONCheck(2048))
            {
                // Bit 2048 again: it enables the TS block button and its group, together with
                // slots 156 and 157.
                _task.Com_Visible[156] = true;
                _task.Com_Visible[157] = true;

                btnTSBlockDisplay.Enabled = true;
                grbTSBlock.Visible = true;
                grbTSBlock.Visible = true;
            }
            else
            {
                _task.Com_Visible[156] = false;
                _task.Com_Visible[157] = false;

                btnTSBlockDisplay.Enabled = false;
                grbTSBlock.Visible = false;
                grbTSBlock.Visible = false;
            }

            //EVT1 A1 abnormal output operation output values [Type selection]
            if (_task.A1Flag.BitOFFCheck(1))
            {
                // Bits 1, 2, 4 and 8 of A1Flag gate the four EVT groups, which are handled the
                // same way. With the bit off the group is hidden and its row of gridViewEVTBlock
                // is painted in NonColor. The AT_ hysteresis, delay and combo controls keep their
                // previous Visible value.
                grbEVT1.Visible = false;
                _task.Com_Visible[75] = false;

                _task.Com_Visible[17] = false;
                _task.Com_Visible[21] = false;
                _task.Com_Visible[77] = false;


                BL_A100Name.Enabled = false;
                _task.Com_Visible[147] = false;
                for (ushort m = 0; m < 10; m++)
                {
                    gridViewEVTBlock[m, 0].Style.ForeColor = NonColor;
                    gridViewEVTBlock[m, 0].Style.SelectionForeColor = NonColor;
                }
            }
            else
            {
                grbEVT1.Visible = true;
                // Loopback select values 0, 13, 14 and 15 switch the detail items off, and any
                // other value switches them on. Example: value 14 clears bView, which hides the
                // name label, slot 147 and the three AT_ controls with their labels, while the
                // group and slot 75 stay visible.
                if (_task.DataRD[Common.GetDicKey(EItem.A100LoopbackSelect, 0, 0)] == 0 ||
                    _task.DataRD[Common.GetDicKey(EItem.A100LoopbackSelect, 0, 0)] == 13 ||
                    _task.DataRD[Common.GetDicKey(EItem.A100LoopbackSelect, 0, 0)] == 14 ||
                    _task.DataRD[Common.GetDicKey(EItem.A100LoopbackSelect, 0, 0)] == 15)
                {
                    bView = false;
                    BL_A100Name.Enabled = false;
                    _task.Com_Visible[147] = false;
                    for (ushort m = 0; m < 10; m++)
                    {
                        gridViewEVTBlock[m, 0].Style.ForeColor = NonColor;
                        gridViewEVTBlock[m, 0].Style.SelectionForeColor = NonColor;
                    }
                }
                else
                {
                    bView = true;
                    BL_A100Name.Enabled = true;
                    _task.Com_Visible[147] = true;
                    for (ushort m = 0; m < 10; m++)
                    {
                        gridViewEVTBlock[m, 0].Style.ForeColor = NonC;
                        gridViewEVTBlock[m, 0].Style.SelectionForeColor = NonC;
                    }
                }

                AT_HYSA1.Visible = bView;
                AT_DelayA1.Visible = bView;
                AT_cmbReiziA1.Visible = bView;

                AT_HYSA1Name.Visible = bView;
                AT_DelayA1Name.Visible = bView;
                AT_cmbReiziA1Name.Visible = bView;

                // Slot 75 depends only on bit 1, while slots 17, 21 and 77 also depend on the
                // select value.
                _task.Com_Visible[75] = true;

                _task.Com_Visible[17] = bView;
                _task.Com_Visible[21] = bView;
                _task.Com_Visible[77] = bView;
            }

            //EVT2 A2 abnormal output operation output values
            if (_task.A1Flag.BitOFFCheck(2))
            {
                // Same pattern for bit 2, loopback select A200, row 1 of gridViewEVTBlock and
                // slots 76, 18, 22, 78 and 148.
                grbEVT2.Visible = false;
                _task.Com_Visible[76] = false;

                _task.Com_Visible[18] = false;
                _task.Com_Visible[22] = false;
                _task.Com_Visible[78] = false;

                BL_A200Name.Enabled = false;
                _task.Com_Visible[148] = false;
                for (ushort m = 0; m < 10; m++)
                {
                    gridViewEVTBlock[m, 1].Style.ForeColor = NonColor;
                    gridViewEVTBlock[m, 1].Style.SelectionForeColor = NonColor;
                }
            }
            else
            {
                grbEVT2.Visible = true;
                if (_task.DataRD[Common.GetDicKey(EItem.A200LoopbackSelect, 0, 0)] == 0 ||
                    _task.DataRD[Common.GetDicKey(EItem.A200LoopbackSelect, 0, 0)] == 13 ||
                    _task.DataRD[Common.GetDicKey(EItem.A200LoopbackSelect, 0, 0)] == 14 ||
                    _task.DataRD[Common.GetDicKey(EItem.A200LoopbackSelect, 0, 0)] == 15)
                {
                    bView = false;
                    BL_A200Name.Enabled = false;
                    _task.Com_Visible[148] = false;
                    for (ushort m = 0; m < 10; m++)
                    {
                        gridViewEVTBlock[m, 1].Style.ForeColor = NonColor;
                        gridViewEVTBlock[m, 1].Style.SelectionForeColor = NonColor;
                    }
                }
                else
                {
                    bView = true;
                    BL_A200Name.Enabled = true;
                    _task.Com_Visible[148] = true;
                    for (ushort m = 0; m < 10; m++)
                    {
                        gridViewEVTBlock[m, 1].Style.ForeColor = NonC;
                        gridViewEVTBlock[m, 1].Style.SelectionForeColor = NonC;
                    }
                }

                AT_HYSA2.Visible = bView;
                AT_DelayA2.Visible = bView;
                AT_cmbReiziA2.Visible = bView;

                AT_HYSA2Name.Visible = bView;
                AT_DelayA2Name.Visible = bView;
                AT_cmbReiziA2Name.Visible = bView;

                _task.Com_Visible[76] = true;

                _task.Com_Visible[18] = bView;
                _task.Com_Visible[22] = bView;
                _task.Com_Visible[78] = bView;
            }

            //EVT3 A3 abnormal output operation output values
            if (_task.A1Flag.BitOFFCheck(4))
            {
                // Same pattern for bit 4, loopback select A300, row 2 and slots 15, 19, 23, 79 and
                // 149.
                grbEVT3.Visible = false;
                _task.Com_Visible[15] = false;

                _task.Com_Visible[19] = false;
                _task.Com_Visible[23] = false;
                _task.Com_Visible[79] = false;

                BL_A300Name.Enabled = false;
                _task.Com_Visible[149] = false;
                for (ushort m = 0; m < 10; m++)
                {
                    gridViewEVTBlock[m, 2].Style.ForeColor = NonColor;
                    gridViewEVTBlock[m, 2].Style.SelectionForeColor = NonColor;
                }
            }
            else
            {
                grbEVT3.Visible = true;
                if (_task.DataRD[Common.GetDicKey(EItem.A300LoopbackSelect, 0, 0)] == 0 ||
                    _task.DataRD[Common.GetDicKey(EItem.A300LoopbackSelect, 0, 0)] == 13 ||
                    _task.DataRD[Common.GetDicKey(EItem.A300LoopbackSelect, 0, 0)] == 14 ||
                    _task.DataRD[Common.GetDicKey(EItem.A300LoopbackSelect, 0, 0)] == 15)
                {
                    bView = false;
                    BL_A300Name.Enabled = false;
                    _task.Com_Visible[149] = false;
                    for (ushort m = 0; m < 10; m++)
                    {
                        gridViewEVTBlock[m, 2].Style.ForeColor = NonColor;
                        gridViewEVTBlock[m, 2].Style.SelectionForeColor = NonColor;
                    }
                }
                else
                {
                    bView = true;
                    BL_A300Name.Enabled = true;
                    _task.Com_Visible[149] = true;
                    for (ushort m = 0; m < 10; m++)
                    {
                        gridViewEVTBlock[m, 2].Style.ForeColor = NonC;
                        gridViewEVTBlock[m, 2].Style.SelectionForeColor = NonC;
                    }
                }

                AT_HYSA3.Visible = bView;
                AT_DelayA3.Visible = bView;
                AT_cmbReiziA3.Visible = bView;

                AT_HYSA3Name.Visible = bView;
                AT_DelayA3Name.Visible = bView;
                AT_cmbReiziA3Name.Visible = bView;

                _task.Com_Visible[15] = true;

                _task.Com_Visible[19] = bView;
                _task.Com_Visible[23] = bView;
                _task.Com_Visible[79] = bView;
            }

            //EVT4 A4 abnormal output operation output values
            if (_task.A1Flag.BitOFFCheck(8))
            {
                // Same pattern for bit 8, loopback select A400, row 3 and slots 16, 20, 24, 80 and
                // 150.
                grbEVT4.Visible = false;
                _task.Com_Visible[16] = false;

                _task.Com_Visible[20] = false;
                _task.Com_Visible[24] = false;
                _task.Com_Visible[80] = false;

                BL_A400Name.Enabled = false;
                _task.Com_Visible[150] = false;
                for (ushort m = 0; m < 10; m++)
                {
                    gridViewEVTBlock[m, 3].Style.ForeColor = NonColor;
                    gridViewEVTBlock[m, 3].Style.SelectionForeColor = NonColor;
                }
            }
            else
            {
                grbEVT4.Visible = true;
                // Inside this branch bit 8 is already known to be on, so the first operand is
                // false and only the select values 0, 13, 14 and 15 decide the result.
                if (_task.A1Flag.BitOFFCheck(8) ||
                    _task.DataRD[Common.GetDicKey(EItem.A400LoopbackSelect, 0, 0)] == 0 ||
                    _task.DataRD[Common.GetDicKey(EItem.A400LoopbackSelect, 0, 0)] == 13 ||
                    _task.DataRD[Common.GetDicKey(EItem.A400LoopbackSelect, 0, 0)] == 14 ||
                    _task.DataRD[Common.GetDicKey(EItem.A400LoopbackSelect, 0, 0)] == 15)
                {
                    bView = false;
                    BL_A400Name.Enabled = false;
                    _task.Com_Visible[150] = false;
                    for (ushort m = 0; m < 10; m++)
                    {
                        gridViewEVTBlock[m, 3].Style.ForeColor = NonColor;
                        gridViewEVTBlock[m, 3].Style.SelectionForeColor = NonColor;
                    }
                }
                else
                {
                    bView = true;
                    BL_A400Name.Enabled = true;
                    _task.Com_Visible[150] = true;
                    for (ushort m = 0; m < 10; m++)
                    {
                        gridViewEVTBlock[m, 3].Style.ForeColor = NonC;
                        gridViewEVTBlock[m, 3].Style.SelectionForeColor = NonC;
                    }
                }

                AT_HYSA4.Visible = bView;
                AT_DelayA4.Visible = bView;
                AT_cmbReiziA4.Visible = bView;

                AT_HYSA4Name.Visible = bView;
                AT_DelayA4Name.Visible = bView;
                AT_cmbReiziA4Name.Visible = bView;

                _task.Com_Visible[16] = true;

                _task.Com_Visible[20] = bView;
                _task.Com_Visible[24] = bView;
                _task.Com_Visible[80] = bView;
            }

            //Output setting O2H/O2L
            if (_task.A1Flag.BitONCheck(256))
            {
                // Bit 256 enables rows 3 and 4 of gridViewOUTBlock for columns 0 to 9, both name
                // labels, and slots 153 and 154.
                BL_O2HName.Enabled = true;
                BL_O2LName.Enabled = true;
                _task.Com_Visible[153] = true;
                _task.Com_Visible[154] = true;
                for (ushort m = 0; m < 10; m++)
                {
                    gridViewOUTBlock[m, 3].Style.ForeColor = NonC;
                    gridViewOUTBlock[m, 4].Style.ForeColor = NonC;
                    gridViewOUTBlock[m, 3].Style.SelectionForeColor = NonC;
                    gridViewOUTBlock[m, 4].Style.SelectionForeColor = NonC;
                }
            }
            else
            {
                BL_O2HName.Enabled = false;
                BL_O2LName.Enabled = false;
                _task.Com_Visible[153] = false;
                _task.Com_Visible[154] = false;
                for (ushort m = 0; m < 10; m++)
                {
                    gridViewOUTBlock[m, 3].Style.ForeColor = NonColor;
                    gridViewOUTBlock[m, 4].Style.ForeColor = NonColor;
                    gridViewOUTBlock[m, 3].Style.SelectionForeColor = NonColor;
                    gridViewOUTBlock[m, 4].Style.SelectionForeColor = NonColor;
                }
            }

            //Display of actuator lag time
            if (_task.DataRD[Common.GetDicKey(EItem.ControlType, 0, 0)] <= 33)
            {
                // ControlType divides the screen at 33. Values up to 33 show the actuator lag time
                // (slot 73), and values above 33 show the dead zone (slot 46) and may show the
                // abnormal-alarm combo. Example: 33 shows lag time and hides the dead zone, and 34
                // does the opposite.
                bView = true;
                AT_lblATbName.Visible = bView;
                AT_lblATb.Visible = bView;
                _task.Com_Visible[73] = bView;
            }
            else
            {
                bView = false;
                AT_lblATbName.Visible = bView;
                AT_lblATb.Visible = bView;
                _task.Com_Visible[73] = bView;
            }

            //(safety valve) Output power value X divided
            if (_task.DataRD[Common.GetDicKey(EItem.OverOutValSelect, 0, 0)] == 1)
            {
                // Only select value 1 shows the over-output setting and slot 83. A value of 0 or
                // any other value hides both.
                bView = true;
                AT_lblOverSetName.Visible = bView;
                AT_lblOverSet.Visible = bView;
                _task.Com_Visible[83] = bView;
            }
            else
            {
                bView = false;
                AT_lblOverSetName.Visible = bView;
                AT_lblOverSet.Visible = bView;
                _task.Com_Visible[83] = bView;
            }

            //Alarm action when temperature difference large
            if (_task.DataRD[Common.GetDicKey(EItem.ControlType, 0, 0)] > 33 && _task.A2Flag.BitONCheck(16))
            {
                // Needs both ControlType above 33 and bit 16 of A2Flag on. If either condition
                // fails, the combo is hidden and slot 84 is cleared.
                bView = true;
                AT_cmbAbnormalName.Visible = bView;
                AT_cmbAbnormal.Visible = bView;
                _task.Com_Visible[84] = bView;
            }
            else
            {
                bView = false;
                AT_cmbAbnormalName.Visible = bView;
                AT_cmbAbnormal.Visible = bView;
                _task.Com_Visible[84] = bView;
            }

            //The dead zone A1L, A3H, O2L / O3L
            if (_task.DataRD[Common.GetDicKey(EItem.ControlType, 0, 0)] > 33)
            {
                bView = true;
                AT_DPName.Visible = bView;
                AT_DP.Visible = bView;
                _task.Com_Visible[46] = bView;
            }
            else
            {
                bView = false;
                AT_DPName.Visible = bView;
                AT_DP.Visible = bView;
                _task.Com_Visible[46] = bView;
            }

            //Disable OUT1 abnormal output operation (OUT1 anomaly)
            if (_task.A2Flag.BitOFFCheck(16))
            {
                // Bit 16 of A2Flag acts the opposite way here: off shows O1CYS (slot 27) and on
                // hides it. As a result, when ControlType is above 33 exactly one of slots 84 and
                // 27 is visible.
                bView = true;
                AT_O1CYSName.Visible = bView;
                AT_O1CYS.Visible = bView;
                _task.Com_Visible[27] = bView;
            }
            else
            {
                bView = false;
                AT_O1CYSName.Visible = bView;
                AT_O1CYS.Visible = bView;
                _task.Com_Visible[27] = bView;
            }

            //Control output 2 items
            if (_task.A1Flag.BitONCheck(256))
            {
                // With bit 256 on, O2CYS and slot 32 also need bit 64 of A2Flag off, while the O2
                // select, O2HYS and overlap items (slots 33, 36, 37) are always shown. With bit
                // 256 off, all of these items are hidden.
                if (_task.A2Flag.BitOFFCheck(64))
                {
                    bView = true;
                    AT_O2CYSName.Visible = bView;
                    AT_O2CYS.Visible = bView;
                    _task.Com_Visible[32] = bView;
                }
                else
                {
                    bView = false;
                    AT_O2CYSName.Visible = bView;
                    AT_O2CYS.Visible = bView;
                    _task.Com_Visible[32] = bView;
                }

                bView = true;
                AT_cmbO2SelectName.Visible = bView;
                AT_cmbO2Select.Visible = bView;
                AT_O2HYSName.Visible = bView;
                AT_O2HYS.Visible = bView;
                AT_OverlapName.Visible = bView;
                AT_Overlap.Visible = bView;
                _task.Com_Visible[33] = bView;
                _task.Com_Visible[36] = bView;
                _task.Com_Visible[37] = bView;
            }
            else
            {
                bView = false;
                AT_O2CYSName.Visible = bView;
                AT_O2CYS.Visible = bView;

                AT_cmbO2SelectName.Visible = bView;
                AT_cmbO2Select.Visible = bView;
                AT_O2HYSName.Visible = bView;
                AT_O2HYS.Visible = bView;
                AT_OverlapName.Visible = bView;
                AT_Overlap.Visible = bView;
                _task.Com_Visible[32] = bView;
                _task.Com_Visible[33] = bView;
                _task.Com_Visible[36] = bView;
                _task.Com_Visible[37] = bView;
            }

            //AT8 Loop alarm
            if (_task.A1Flag.BitONCheck(1) && _task.DataRD[Common.GetDicKey(EItem.A100LoopbackSelect, 0, 0)] == 14 ||
                _task.A1Flag.BitONCheck(2) && _task.DataRD[Common.GetDicKey(EItem.A200LoopbackSelect, 0, 0)] == 14 ||
                _task.A1Flag.BitONCheck(4) && _task.DataRD[Common.GetDicKey(EItem.A300LoopbackSelect, 0, 0)] == 14 ||
                _task.A1Flag.BitONCheck(8) && _task.DataRD[Common.GetDicKey(EItem.A400LoopbackSelect, 0, 0)] == 14)
            {
                bView = true;
            }
            else
            {
                bView = false;
            }
            // Because && binds tighter than ||, bView is true when any EVT bit is on and that same
            // EVT's loopback select equals 14. Example: bit 1 off with A100 select 14 contributes
            // nothing, but bit 2 on with A200 select 14 shows the group and slots 25 and 26.
            grbLoopAlarm.Visible = bView;
            _task.Com_Visible[25] = bView;
            _task.Com_Visible[26] = bView;

            //TR(Track and Hold) parameter
            if (_task.A1Flag.BitONCheck(512))
            {
                // Bit 512 of A1Flag drives the TR button, its group and slots 41 to 43 together.
                bView = true;
                btnTransDisplay.Enabled = true;
                grbTrans.Visible = true;
                _task.Com_Visible[41] = bView;
                _task.Com_Visible[42] = bView;
                _task.Com_Visible[43] = bView;
            }
            else
            {
                bView = false;
                btnTransDisplay.Enabled = false;
                grbTrans.Visible = false;
                _task.Com_Visible[41] = bView;
                _task.Com_Visible[42] = bView;
                _task.Com_Visible[43] = bView;
            }

            //TS selection items
            if (_task.A1Flag.BitONCheck(2048))
            {
                bView = true;
            }
            else
            {
                bView = false;
            }
            // The five TS combos and their labels, along with slots 58 to 62, follow bit 2048 in
            // the same way as the TS sections above.
            AT_cmbTS1Name.Visible = bView;
            AT_cmbTS1.Visible = bView;
            AT_cmbTS2Name.Visible = bView;
            AT_cmbTS2.Visible = bView;
            AT_cmbTS3Name.Visible = bView;
            AT_cmbTS3.Visible = bView;
            AT_cmbTS4Name.Visible = bView;
            AT_cmbTS4.Visible = bView;
            AT_cmbTS5Name.Visible = bView;
            AT_cmbTS5.Visible = bView;
            _task.Com_Visible[58] = bView;
            _task.Com_Visible[59] = bView;
            _task.Com_Visible[60] = bView;
            _task.Com_Visible[61] = bView;
            _task.Com_Visible[62] = bView;

            //Response lag time
            if (_task.A1Flag.BitONCheck(128))
            {
                bView = true;
            }
            else
            {
                bView = false;
            }
            // Bit 128 of A1Flag shows the response delay time. Unlike the other sections, this one
            // sets no Com_Visible slot.
            AT_ResponseDelayTime.Visible = bView;
            AT_ResponseDelayTimeName.Visible = bView;
        }




        /// <summary>
        ///Read / write state display.
        /// </summary>
        private void StatusShow()
        {
            // Indexes SourceEqName directly by equipment number, without the minus one that is
            // applied to the pull-down index.
            int OCKNo = _task.OCK.SubSelectEqNo;

            try
            {
                // The text comes from resources, and the background colour distinguishes the data
                // source. _CopyData and _ScreenSettingValue share yellow, and a state without a
                // case keeps the previous text and colour.
                switch (_task.RDFStat)
                {
                    case ERDFs._PCA1File:
                        lblReadStatus.Text = Resources.msg036;
                        lblReadStatus.BackColor = Color.FromArgb(200, 255, 255);
                        break;
                    case ERDFs._ReadFile:
                        lblReadStatus.Text = Resources.msg035;
                        lblReadStatus.BackColor = Color.White;
                        break;
                    case ERDFs._NoneFile:
                        lblReadStatus.Text = Resources.msg038;
                        lblReadStatus.BackColor = Color.LightSkyBlue;
                        break;
                    case ERDFs._CopyData:
                        // Formats into the message the name of the equipment the data was copied
                        // from, looked up by the selected equipment number.
                        lblReadStatus.Text = string.Format(Resources.msg117, _task.SourceEqName[OCKNo]);
                        lblReadStatus.BackColor = Color.Yellow;
                        break;
                    case ERDFs._ScreenSettingValue:
                        lblReadStatus.Text = Resources.msg153;
                        lblReadStatus.BackColor = Color.Yellow;
                        break;
                }

                // The download and upload menu items are available only when not in device mode.
                // In _PCA1File both are disabled.
                if (_task.RDFStat != ERDFs._PCA1File)
                {
                    downloadDToolStripMenuItem.Enabled = true;
                    uploadUToolStripMenuItem.Enabled = true;
                }else
                {
                    downloadDToolStripMenuItem.Enabled = false;
                    uploadUToolStripMenuItem.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Handling the error here stops a status failure from reaching RefreshScreen's own
                // handler. The title adds the form name to this method's name.
                MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name + " [formSubDisp_Set]");
            }
        }

        #endregion

    }
}
