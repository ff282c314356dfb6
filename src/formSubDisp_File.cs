/*
 * Sub-screen that offers two copy operations on data held in a shared TaskMgr. Channel mode copies
 * every _AllRD entry from DataRD into DataCopy and sets RDFStat to _CopyData. Pattern mode copies
 * pattern-block entries from one pattern index to another: in DataScreenSetting, or, when RDFStat
 * is _PCA1File, in DataRD, followed by a background ThreadWrite. While that write runs, the main
 * and sub screens are disabled, and tmRefresh polls _writeThread, which _writeThread_OnComplete
 * sets to null, to enable them again. Each OK button is enabled by combo changes only when the
 * source and destination selections differ.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// System_Copy画面（ファイル表示画面）用表示クラス
    /// </summary>
    public class formSubDisp_File : Form
    {
        //--------------------------------------
        // Instance
        //--------------------------------------
        private TaskMgr _task;
        /// <summary>
        /// Holds the running pattern write; null when no write is active, and tmRefresh_Tick uses
        /// that null as its signal to stop and enable the controls again.
        /// </summary>
        private ThreadWrite _writeThread;

        //--------------------------------------
        // Designer
        //--------------------------------------
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Button btnCancelPt;
        internal System.Windows.Forms.Button btnOKPt;
        internal System.Windows.Forms.ComboBox P_cmbPtCopy;
        internal System.Windows.Forms.ComboBox P_cmbPtEnd;
        internal System.Windows.Forms.ComboBox P_cmbChEnd;
        internal System.Windows.Forms.ComboBox P_cmbChCopy;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Button btnPattern;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.ComboBox cmbChEnd;
        internal System.Windows.Forms.Button btnOKCh;
        internal System.Windows.Forms.Button btnCancelCh;
        internal System.Windows.Forms.ComboBox cmbChCopy;
        /// <summary>
        /// Only one of grbChannel and grbPattern is shown at a time; btnChannel_Click and
        /// btnPattern_Click switch between them.
        /// </summary>
        internal System.Windows.Forms.GroupBox grbChannel;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Button btnChannel;
        internal System.Windows.Forms.GroupBox grbPattern;
        /// <summary>
        /// Started only after a pattern write begins in btnOKPt_Click, and stopped by its own Tick
        /// once _writeThread is null.
        /// </summary>
        private System.Windows.Forms.Timer tmRefresh;

        //--------------------------------------
        // GUI Control
        //--------------------------------------
        private void InitLang_formSubDisp_File()
        {
            //Text
            this.Text = global::MISAFEN.Properties.Resources.SubDisp_File_000_formSubDisp_File;
            // Every caption is set again from Properties.Resources, replacing the text that
            // InitializeComponent applied through ApplyResources.
            btnCancelCh.Text = global::MISAFEN.Properties.Resources.SubDisp_File_001_btnCancelCh;
            btnCancelPt.Text = global::MISAFEN.Properties.Resources.SubDisp_File_002_btnCancelPt;
            btnChannel.Text = global::MISAFEN.Properties.Resources.SubDisp_File_003_btnChannel;
            btnOKCh.Text = global::MISAFEN.Properties.Resources.SubDisp_File_004_btnOKCh;
            btnOKPt.Text = global::MISAFEN.Properties.Resources.SubDisp_File_005_btnOKPt;
            btnPattern.Text = global::MISAFEN.Properties.Resources.SubDisp_File_006_btnPattern;
            grbChannel.Text = global::MISAFEN.Properties.Resources.SubDisp_File_007_grbChannel;
            grbPattern.Text = global::MISAFEN.Properties.Resources.SubDisp_File_008_grbPattern;
            Label10.Text = global::MISAFEN.Properties.Resources.SubDisp_File_009_Label10;
            Label11.Text = global::MISAFEN.Properties.Resources.SubDisp_File_010_Label11;
            Label2.Text = global::MISAFEN.Properties.Resources.SubDisp_File_011_Label2;
            Label3.Text = global::MISAFEN.Properties.Resources.SubDisp_File_012_Label3;
            Label4.Text = global::MISAFEN.Properties.Resources.SubDisp_File_013_Label4;
            Label5.Text = global::MISAFEN.Properties.Resources.SubDisp_File_014_Label5;
            Label6.Text = global::MISAFEN.Properties.Resources.SubDisp_File_015_Label6;
            Label7.Text = global::MISAFEN.Properties.Resources.SubDisp_File_016_Label7;
            Label8.Text = global::MISAFEN.Properties.Resources.SubDisp_File_017_Label8;
            Label9.Text = global::MISAFEN.Properties.Resources.SubDisp_File_018_Label9;
            // P_cmbPtCopy
            this.P_cmbPtCopy.Items.Clear();
            // The designer items are cleared first, so the list holds exactly these sixteen
            // strings and is not doubled.
            this.P_cmbPtCopy.Items.AddRange(new object[] 
            {
                global::MISAFEN.Properties.Resources.SubDisp_File_019_P_cmbPtCopy_Items,
                global::MISAFEN.Properties.Resources.SubDisp_File_020_P_cmbPtCopy_Items1,
                global::MISAFEN.Properties.Resources.SubDisp_File_021_P_cmbPtCopy_Items2,
                global::MISAFEN.Properties.Resources.SubDisp_File_022_P_cmbPtCopy_Items3,
                global::MISAFEN.Properties.Resources.SubDisp_File_023_P_cmbPtCopy_Items4,
                global::MISAFEN.Properties.Resources.SubDisp_File_024_P_cmbPtCopy_Items5,
                global::MISAFEN.Properties.Resources.SubDisp_File_025_P_cmbPtCopy_Items6,
                global::MISAFEN.Properties.Resources.SubDisp_File_026_P_cmbPtCopy_Items7,
                global::MISAFEN.Properties.Resources.SubDisp_File_027_P_cmbPtCopy_Items8,
                global::MISAFEN.Properties.Resources.SubDisp_File_028_P_cmbPtCopy_Items9,
                global::MISAFEN.Properties.Resources.SubDisp_File_029_P_cmbPtCopy_Items10,
                global::MISAFEN.Properties.Resources.SubDisp_File_030_P_cmbPtCopy_Items11,
                global::MISAFEN.Properties.Resources.SubDisp_File_031_P_cmbPtCopy_Items12,
                global::MISAFEN.Properties.Resources.SubDisp_File_032_P_cmbPtCopy_Items13,
                global::MISAFEN.Properties.Resources.SubDisp_File_033_P_cmbPtCopy_Items14,
                global::MISAFEN.Properties.Resources.SubDisp_File_034_P_cmbPtCopy_Items15
            }
            );
            // P_cmbPtEnd
            this.P_cmbPtEnd.Items.Clear();
            // Filled from the same sixteen strings as P_cmbPtCopy, so the same SelectedIndex means
            // the same pattern in both lists; btnOKPt_Click uses that index as the pattern number.
            this.P_cmbPtEnd.Items.AddRange(new object[] 
            {
                global::MISAFEN.Properties.Resources.SubDisp_File_019_P_cmbPtCopy_Items,
                global::MISAFEN.Properties.Resources.SubDisp_File_020_P_cmbPtCopy_Items1,
                global::MISAFEN.Properties.Resources.SubDisp_File_021_P_cmbPtCopy_Items2,
                global::MISAFEN.Properties.Resources.SubDisp_File_022_P_cmbPtCopy_Items3,
                global::MISAFEN.Properties.Resources.SubDisp_File_023_P_cmbPtCopy_Items4,
                global::MISAFEN.Properties.Resources.SubDisp_File_024_P_cmbPtCopy_Items5,
                global::MISAFEN.Properties.Resources.SubDisp_File_025_P_cmbPtCopy_Items6,
                global::MISAFEN.Properties.Resources.SubDisp_File_026_P_cmbPtCopy_Items7,
                global::MISAFEN.Properties.Resources.SubDisp_File_027_P_cmbPtCopy_Items8,
                global::MISAFEN.Properties.Resources.SubDisp_File_028_P_cmbPtCopy_Items9,
                global::MISAFEN.Properties.Resources.SubDisp_File_029_P_cmbPtCopy_Items10,
                global::MISAFEN.Properties.Resources.SubDisp_File_030_P_cmbPtCopy_Items11,
                global::MISAFEN.Properties.Resources.SubDisp_File_031_P_cmbPtCopy_Items12,
                global::MISAFEN.Properties.Resources.SubDisp_File_032_P_cmbPtCopy_Items13,
                global::MISAFEN.Properties.Resources.SubDisp_File_033_P_cmbPtCopy_Items14,
                global::MISAFEN.Properties.Resources.SubDisp_File_034_P_cmbPtCopy_Items15
            }
            );

        }
        /// <summary>
        /// 起動時の処理
        /// </summary>
        public formSubDisp_File(TaskMgr task)
        {
            // InitializeComponent must run first, because InitLang_formSubDisp_File writes to
            // controls that it creates.
            InitializeComponent();
            InitLang_formSubDisp_File();

            // Every handler that reads or writes shared data goes through this TaskMgr, so it must
            // be set before the form is shown and Load fires.
            _task = task;
        }

        /// <summary>
        /// Loadイベント
        /// </summary>
        private void formSubDisp_File_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, which runs
            // P_cmbCh_SelectedIndexChangedCore; the two lines below then disable both OK buttons
            // whatever that check decided.
            this.P_cmbPtCopy.SelectedIndex = 0;
            this.P_cmbPtEnd.SelectedIndex = 0;

            // Both OK buttons stay disabled until a combo change finds that source and destination
            // differ.
            this.btnOKCh.Enabled = false;
            this.btnOKPt.Enabled = false;
        }
        /// <summary>
        /// Cancel
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Both cancel buttons share this handler, so the form closes from either group.
            this.Close();
        }
        /// <summary>
        /// ボタン「チャンネル」クリック
        /// </summary>
        private void btnChannel_Click(object sender, EventArgs e)
        {
            this.grbChannel.Visible = true;
            this.grbPattern.Visible = false;
        }
        /// <summary>
        /// ボタン「パターン」クリック
        /// </summary>
        private void btnPattern_Click(object sender, EventArgs e)
        {
            this.grbChannel.Visible = false;
            this.grbPattern.Visible = true;
        }
        /// <summary>
        /// SelectedIndexChangedイベント(cmbChCopy)
        /// </summary>
        private void cmbChCopy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cmbChCopy and cmbChEnd share one check, so a change in either combo re-evaluates the
            // pair.
            cmbCh_SelectedIndexChangedCore();
        }
        /// <summary>
        /// SelectedIndexChangedイベント(cmbChEnd)
        /// </summary>
        private void cmbChEnd_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbCh_SelectedIndexChangedCore();
        }
        /// <summary>
        /// SelectedIndexChanged
        /// </summary>
        private void cmbCh_SelectedIndexChangedCore()
        {
            // btnOKCh is enabled only when the two channel texts differ. For example, "A" and "A"
            // disable it, while "A" and "B" enable it.
            bool enab = true;
            if (this.cmbChCopy.Text == this.cmbChEnd.Text)
            {
                enab = false;
            }

            //------------
            //表示
            //------------
            btnOKCh.Enabled = enab;
        }
        /// <summary>
        /// SelectedIndexChangedイベント(P_cmbChCopy)
        /// </summary>
        private void P_cmbChCopy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The four pattern-group combos all share P_cmbCh_SelectedIndexChangedCore, so btnOKPt
            // reflects all four selections after any change.
            P_cmbCh_SelectedIndexChangedCore();
        }
        /// <summary>
        /// SelectedIndexChangedイベント(P_cmbChEnd)
        /// </summary>
        private void P_cmbChEnd_SelectedIndexChanged(object sender, EventArgs e)
        {
            P_cmbCh_SelectedIndexChangedCore();
        }

        /// <summary>
        /// SelectedIndexChangedイベント(P_cmbPtCopy)
        /// </summary>
        private void P_cmbPtCopy_SelectedIndexChanged(object sender, EventArgs e)
        {
            P_cmbCh_SelectedIndexChangedCore();
        }
        /// <summary>
        /// SelectedIndexChangedイベント(P_cmbPtEnd)
        /// </summary>
        private void P_cmbPtEnd_SelectedIndexChanged(object sender, EventArgs e)
        {
            P_cmbCh_SelectedIndexChangedCore();
        }
        /// <summary>
        /// SelectedIndexChanged
        /// </summary>
        private void P_cmbCh_SelectedIndexChangedCore()
        {
            // btnOKPt is enabled when either the channel texts or the pattern texts differ. It
            // stays disabled only when both pairs match.
            bool enab = false;
            if (this.P_cmbChCopy.Text != this.P_cmbChEnd.Text || this.P_cmbPtCopy.Text != this.P_cmbPtEnd.Text)
            {
                enab = true;
            }

            //------------
            //表示
            //------------
            btnOKPt.Enabled = enab;
        }

        /// <summary>
        /// ボタン「OK」クリック
        /// </summary>
        private void btnOKCh_Click(object sender, EventArgs e)
        {
            string key;
            string keyCopy;
            int num;
            UInt16 address;
            UInt16 hundreds;
            UInt16 tens;

            List<ComRWInf> itmList;
            // Walks every _AllRD item; each item describes a run of consecutive addresses that
            // share the same hundreds and tens digits.
            itmList = _task.GetItemList(EListType._AllRD, 0);
            for (int i = 0; i < itmList.Count; i++)
            {
                // nCom is the first address of the run, and DataNo is the highest offset added to
                // it.
                address = itmList[i].nCom;
                hundreds = itmList[i].hundredsDigit;
                tens = itmList[i].tensDigit;
                num = itmList[i].DataNo;

                // The bound is inclusive, so DataNo 3 yields four keys, address+0 through
                // address+3. The UInt16 cast wraps in the default unchecked context, so 65535+1
                // becomes 0.
                for (UInt16 j = 0; j <= num; j++)
                {
                    key = Common.GetDicKey((UInt16)(address + j), hundreds, tens);
                    keyCopy = Common.GetDicKey((UInt16)(address + j), hundreds, tens);
                    _task.DataCopy[keyCopy] = _task.DataRD[key];
                }
            }

            // Records the chosen source name and switches the task state to _CopyData once all
            // entries have been copied.
            _task.SourceEqName = cmbChCopy.Text;
            _task.RDFStat = ERDFs._CopyData;

            MessageBox.Show(global::MISAFEN.Properties.Resources.msg1161
                            , global::MISAFEN.Properties.Resources.msg000
                            , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            // Set only after the user closes the message box, so the refresh request follows the
            // confirmation.
            _task.SubDispUpdateReq = true;
        }
        /// <summary>
        /// ボタン「OK」クリック
        /// </summary>
        private void btnOKPt_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; Math.Max turns that into pattern 0.
            int ptCopy = Math.Max(0, this.P_cmbPtCopy.SelectedIndex);
            int ptEnd = Math.Max(0, this.P_cmbPtEnd.SelectedIndex);

            // This handler compares only the pattern indices. Copying a pattern onto itself does
            // nothing, even if btnOKPt was enabled because the channel texts differ.
            if (ptCopy == ptEnd)
            {
                return;
            }

            btnOKCh.Enabled = false;

            string keyCopy;
            string keyEnd;
            int num;
            UInt16 address;
            UInt16 hundreds;
            UInt16 tens;

            List<ComRWInf> itmList;
            // The first pass goes over every _AllRD key and fills DataScreenSetting or
            // DataTemporary from the store that matches the current RDFStat. The pattern copy
            // below then works on the result.
            itmList = _task.GetItemList(EListType._AllRD, 0);
            for (int i = 0; i < itmList.Count; i++)
            {
                address = itmList[i].nCom;
                hundreds = itmList[i].hundredsDigit;
                tens = itmList[i].tensDigit;
                num = itmList[i].DataNo;

                for (UInt16 j = 0; j <= num; j++)
                {
                    keyEnd = Common.GetDicKey((UInt16)(address + j), hundreds, tens);

                    // RDFStat does not change inside the loop, so at most one of these four
                    // branches applies to every key. Any other state leaves that key untouched.
                    if (_task.RDFStat == ERDFs._ScreenSettingValue)
                    {
                        _task.DataScreenSetting[keyEnd] = _task.DataScreenSetting[keyEnd];
                    }
                    if (_task.RDFStat == ERDFs._ReadFile)
                    {
                        _task.DataScreenSetting[keyEnd] = _task.DataRead[keyEnd];
                    }
                    if (_task.RDFStat == ERDFs._NoneFile)
                    {
                        _task.DataScreenSetting[keyEnd] = _task.DataDefaut[keyEnd];
                    }
                    // In _PCA1File mode, DataRD is written into DataTemporary before the second
                    // pass overwrites parts of DataRD, so DataTemporary keeps the values from
                    // before the pattern copy.
                    if (_task.RDFStat == ERDFs._PCA1File)
                    {
                        _task.DataTemporary[keyEnd] = _task.DataRD[keyEnd];
                    }
                }
            }
            // The second pass covers only pattern-block items, copying each key from the source
            // pattern to the destination pattern.
            itmList = _task.GetItemList(EListType._PTBLK, 0);
            for (int i = 0; i < itmList.Count; i++)
            {
                address = itmList[i].nCom;
                hundreds = itmList[i].hundredsDigit;
                tens = itmList[i].tensDigit;
                num = itmList[i].DataNo;

                for (UInt16 j = 0; j <= num; j++)
                {
                    // The pattern index takes the place of the item's hundreds digit in the key.
                    // For example, ptCopy 2 and ptEnd 5 copy the entry built with hundreds 2 onto
                    // the one built with hundreds 5, with the same address and tens digit.
                    keyCopy = Common.GetDicKey((UInt16)(address + j), (UInt16)ptCopy, tens);
                    keyEnd = Common.GetDicKey((UInt16)(address + j), (UInt16)ptEnd, tens);
                    // In _PCA1File mode the copy goes into DataRD, which is then written to the
                    // device. In every other state it goes into DataScreenSetting only.
                    if (_task.RDFStat != ERDFs._PCA1File) 
                    {
                        _task.DataScreenSetting[keyEnd] = _task.DataScreenSetting[keyCopy];
                    }
                    else
                    {
                        _task.DataRD[keyEnd] = _task.DataRD[keyCopy];
                    }
                }
            }

            // Outside _PCA1File mode nothing is sent. The data now counts as screen setting
            // values, so RDFStat becomes _ScreenSettingValue and the handler returns before any
            // write thread starts.
            if (_task.RDFStat != ERDFs._PCA1File)
            {
                MessageBox.Show(global::MISAFEN.Properties.Resources.msg116
                            , global::MISAFEN.Properties.Resources.msg000
                            , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                _task.RDFStat = ERDFs._ScreenSettingValue;
                _task.SubDispUpdateReq = true;
                return;
            }

            //--------------------------------------
            // スレッド開始
            //--------------------------------------
            //--------
            // 停止処理
            //--------
            if (_writeThread != null)
            {
                // The handler is detached before the old thread is aborted, so a completion raised
                // by that thread does not reach this form and clear the new _writeThread.
                _writeThread.OnComplete -= new EventHandler(_writeThread_OnComplete);
                _writeThread.WriteAbort();
                _writeThread = null;
            }

            //--------
            // 開始準備
            //--------                
            _writeThread = new ThreadWrite(_task);

            //--------
            // 開始処理処理
            //--------                
            _writeThread.LoadingDisp = true;
            // Hands the writer the current connection number and a fresh _PTBLK list, so only
            // pattern blocks are written.
            _writeThread.SetParameter(_task.OCK.ConnectNo, _task.GetItemList(EListType._PTBLK,0));
            // The completion handler is attached before WriteStart, so it is already in place
            // while the thread runs.
            _writeThread.OnComplete += new EventHandler(_writeThread_OnComplete);
            _writeThread.WriteStart();

            //--------------------------------------
            // GUI Event Disp
            //--------------------------------------
            _task.MainDispEnable = false;   //メイン画面 使用不可
            // Both screens stay disabled until tmRefresh_Tick sees _writeThread set to null and
            // enables them again.
            _task.SubDispEnable = false;    //サブ画面　 使用不可

            //--------------------------------------
            // GUI Control Button
            //--------------------------------------
            tmRefresh.Start();
        }
        /// <summary>
        /// <para>イベント関数</para>
        /// <para>【書込スレッドが終了した時】</para>
        /// </summary>
        public void _writeThread_OnComplete(object sender, EventArgs e)
        {
            //--------------------------------------
            // 通信エラー発生
            //--------------------------------------
            if ( _writeThread.Abort || _task.ComunicationError)
            {
                // The error flag is cleared here, so the next operation starts without a stale
                // error.
                _task.ComunicationError = false;
                // When online, the pending _PTBLK reads are cancelled and regular reading is
                // restarted; offline, neither step is taken.
                if (_task.OnlineStat == OnlineStatus._Online)
                {
                    _task.ReadCancel(_task.OCK.ConnectNo, EListType._PTBLK);
                    _task.ThreadRegularReadingStart();
                }

            //--------------------------------------
            // 正常終了
            //--------------------------------------
            }
            else
            {
                //書き込み完了ポップアップ表示
                for (int i = 0; i < 5; i++)
                {
                    // Pumps window messages five times with 100 ms sleeps, about half a second in
                    // total, before the success message box appears.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                MessageBox.Show(global::MISAFEN.Properties.Resources.msg11611
                            , global::MISAFEN.Properties.Resources.msg000
                            , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            }

            // Both the error path and the success path request a sub-screen update.
            _task.SubDispUpdateReq = true;

            // Setting _writeThread to null is what tmRefresh_Tick polls for to stop the timer and
            // enable the screens.
            _writeThread.OnComplete -= new EventHandler(_writeThread_OnComplete);
            _writeThread = null;
        }

        /// <summary>
        /// 画面部品更新Timerイベント
        /// </summary>
        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            // timerStop becomes true only when no write thread remains, so the timer keeps ticking
            // for the whole write.
            bool timerStop = false;
            bool enab = true;

            //--------------------------------------
            // Write Thread
            //--------------------------------------
            if (_writeThread != null)
            {
                // While the write thread exists, the pattern controls below stay disabled.
                enab = false;
            }
            else
            {
                //メイン画面 使用可
                _task.MainDispEnable = true;
                //サブ画面　 使用可
                _task.SubDispEnable = true;
                // The screens are enabled again and the timer is stopped on the first tick after
                // the thread reference is cleared.
                timerStop = true;
            }

            //--------
            // Timer
            //--------
            if (timerStop == true)
            {
                // The timer is stopped before the controls are enabled, so later ticks do not
                // repeat this step.
                tmRefresh.Stop();
            }

            //--------
            // Button
            //--------
            btnOKPt.Enabled = enab;
            // When the write has finished, btnOKPt is enabled whatever the combos hold, because
            // this step does not rerun the selection check.
            P_cmbPtCopy.Enabled = enab;
            btnCancelPt.Enabled = enab;
            P_cmbPtEnd.Enabled = enab;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns tmRefresh, so disposing it also releases the timer; the form's other
            // controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面部品の初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSubDisp_File));
            this.btnCancelPt = new System.Windows.Forms.Button();
            this.btnOKPt = new System.Windows.Forms.Button();
            this.P_cmbPtCopy = new System.Windows.Forms.ComboBox();
            this.P_cmbPtEnd = new System.Windows.Forms.ComboBox();
            this.P_cmbChEnd = new System.Windows.Forms.ComboBox();
            this.P_cmbChCopy = new System.Windows.Forms.ComboBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.btnPattern = new System.Windows.Forms.Button();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.cmbChEnd = new System.Windows.Forms.ComboBox();
            this.btnOKCh = new System.Windows.Forms.Button();
            this.btnCancelCh = new System.Windows.Forms.Button();
            this.cmbChCopy = new System.Windows.Forms.ComboBox();
            this.grbChannel = new System.Windows.Forms.GroupBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.btnChannel = new System.Windows.Forms.Button();
            this.grbPattern = new System.Windows.Forms.GroupBox();
            this.tmRefresh = new System.Windows.Forms.Timer(this.components);
            this.grbChannel.SuspendLayout();
            this.grbPattern.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancelPt
            // 
            resources.ApplyResources(this.btnCancelPt, "btnCancelPt");
            this.btnCancelPt.Name = "btnCancelPt";
            this.btnCancelPt.Tag = "4";
            this.btnCancelPt.UseVisualStyleBackColor = true;
            this.btnCancelPt.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOKPt
            // 
            resources.ApplyResources(this.btnOKPt, "btnOKPt");
            this.btnOKPt.Name = "btnOKPt";
            this.btnOKPt.Tag = "3";
            this.btnOKPt.UseVisualStyleBackColor = true;
            this.btnOKPt.Click += new System.EventHandler(this.btnOKPt_Click);
            // 
            // P_cmbPtCopy
            // 
            this.P_cmbPtCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P_cmbPtCopy.FormattingEnabled = true;
            this.P_cmbPtCopy.Items.AddRange(new object[] {
            resources.GetString("P_cmbPtCopy.Items"),
            resources.GetString("P_cmbPtCopy.Items1"),
            resources.GetString("P_cmbPtCopy.Items2"),
            resources.GetString("P_cmbPtCopy.Items3"),
            resources.GetString("P_cmbPtCopy.Items4"),
            resources.GetString("P_cmbPtCopy.Items5"),
            resources.GetString("P_cmbPtCopy.Items6"),
            resources.GetString("P_cmbPtCopy.Items7"),
            resources.GetString("P_cmbPtCopy.Items8"),
            resources.GetString("P_cmbPtCopy.Items9"),
            resources.GetString("P_cmbPtCopy.Items10"),
            resources.GetString("P_cmbPtCopy.Items11"),
            resources.GetString("P_cmbPtCopy.Items12"),
            resources.GetString("P_cmbPtCopy.Items13"),
            resources.GetString("P_cmbPtCopy.Items14"),
            resources.GetString("P_cmbPtCopy.Items15")});
            resources.ApplyResources(this.P_cmbPtCopy, "P_cmbPtCopy");
            this.P_cmbPtCopy.Name = "P_cmbPtCopy";
            this.P_cmbPtCopy.SelectedIndexChanged += new System.EventHandler(this.P_cmbPtCopy_SelectedIndexChanged);
            // 
            // P_cmbPtEnd
            // 
            this.P_cmbPtEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P_cmbPtEnd.FormattingEnabled = true;
            this.P_cmbPtEnd.Items.AddRange(new object[] {
            resources.GetString("P_cmbPtEnd.Items"),
            resources.GetString("P_cmbPtEnd.Items1"),
            resources.GetString("P_cmbPtEnd.Items2"),
            resources.GetString("P_cmbPtEnd.Items3"),
            resources.GetString("P_cmbPtEnd.Items4"),
            resources.GetString("P_cmbPtEnd.Items5"),
            resources.GetString("P_cmbPtEnd.Items6"),
            resources.GetString("P_cmbPtEnd.Items7"),
            resources.GetString("P_cmbPtEnd.Items8"),
            resources.GetString("P_cmbPtEnd.Items9"),
            resources.GetString("P_cmbPtEnd.Items10"),
            resources.GetString("P_cmbPtEnd.Items11"),
            resources.GetString("P_cmbPtEnd.Items12"),
            resources.GetString("P_cmbPtEnd.Items13"),
            resources.GetString("P_cmbPtEnd.Items14"),
            resources.GetString("P_cmbPtEnd.Items15")});
            resources.ApplyResources(this.P_cmbPtEnd, "P_cmbPtEnd");
            this.P_cmbPtEnd.Name = "P_cmbPtEnd";
            this.P_cmbPtEnd.SelectedIndexChanged += new System.EventHandler(this.P_cmbPtEnd_SelectedIndexChanged);
            // 
            // P_cmbChEnd
            // 
            this.P_cmbChEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P_cmbChEnd.FormattingEnabled = true;
            resources.ApplyResources(this.P_cmbChEnd, "P_cmbChEnd");
            this.P_cmbChEnd.Name = "P_cmbChEnd";
            this.P_cmbChEnd.SelectedIndexChanged += new System.EventHandler(this.P_cmbChEnd_SelectedIndexChanged);
            // 
            // P_cmbChCopy
            // 
            this.P_cmbChCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P_cmbChCopy.FormattingEnabled = true;
            resources.ApplyResources(this.P_cmbChCopy, "P_cmbChCopy");
            this.P_cmbChCopy.Name = "P_cmbChCopy";
            this.P_cmbChCopy.SelectedIndexChanged += new System.EventHandler(this.P_cmbChCopy_SelectedIndexChanged);
            // 
            // Label11
            // 
            resources.ApplyResources(this.Label11, "Label11");
            this.Label11.Name = "Label11";
            // 
            // Label10
            // 
            resources.ApplyResources(this.Label10, "Label10");
            this.Label10.Name = "Label10";
            // 
            // btnPattern
            // 
            resources.ApplyResources(this.btnPattern, "btnPattern");
            this.btnPattern.Name = "btnPattern";
            this.btnPattern.Tag = "3";
            this.btnPattern.UseVisualStyleBackColor = true;
            this.btnPattern.Click += new System.EventHandler(this.btnPattern_Click);
            // 
            // Label6
            // 
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.Name = "Label6";
            // 
            // Label7
            // 
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.Name = "Label7";
            // 
            // Label8
            // 
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.Name = "Label8";
            // 
            // cmbChEnd
            // 
            this.cmbChEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChEnd.FormattingEnabled = true;
            resources.ApplyResources(this.cmbChEnd, "cmbChEnd");
            this.cmbChEnd.Name = "cmbChEnd";
            this.cmbChEnd.SelectedIndexChanged += new System.EventHandler(this.cmbChEnd_SelectedIndexChanged);
            // 
            // btnOKCh
            // 
            resources.ApplyResources(this.btnOKCh, "btnOKCh");
            this.btnOKCh.Name = "btnOKCh";
            this.btnOKCh.Tag = "1";
            this.btnOKCh.UseVisualStyleBackColor = true;
            this.btnOKCh.Click += new System.EventHandler(this.btnOKCh_Click);
            // 
            // btnCancelCh
            // 
            this.btnCancelCh.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancelCh, "btnCancelCh");
            this.btnCancelCh.Name = "btnCancelCh";
            this.btnCancelCh.Tag = "2";
            this.btnCancelCh.UseVisualStyleBackColor = true;
            this.btnCancelCh.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbChCopy
            // 
            this.cmbChCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChCopy.FormattingEnabled = true;
            resources.ApplyResources(this.cmbChCopy, "cmbChCopy");
            this.cmbChCopy.Name = "cmbChCopy";
            this.cmbChCopy.SelectedIndexChanged += new System.EventHandler(this.cmbChCopy_SelectedIndexChanged);
            // 
            // grbChannel
            // 
            this.grbChannel.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
            this.grbChannel.Controls.Add(this.btnOKCh);
            this.grbChannel.Controls.Add(this.cmbChEnd);
            this.grbChannel.Controls.Add(this.cmbChCopy);
            this.grbChannel.Controls.Add(this.btnCancelCh);
            this.grbChannel.Controls.Add(this.Label5);
            this.grbChannel.Controls.Add(this.Label3);
            this.grbChannel.Controls.Add(this.Label4);
            this.grbChannel.Controls.Add(this.Label2);
            resources.ApplyResources(this.grbChannel, "grbChannel");
            this.grbChannel.Name = "grbChannel";
            this.grbChannel.TabStop = false;
            // 
            // Label5
            // 
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.Name = "Label5";
            // 
            // Label3
            // 
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // Label4
            // 
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // Label9
            // 
            resources.ApplyResources(this.Label9, "Label9");
            this.Label9.Name = "Label9";
            // 
            // btnChannel
            // 
            resources.ApplyResources(this.btnChannel, "btnChannel");
            this.btnChannel.Name = "btnChannel";
            this.btnChannel.Tag = "1";
            this.btnChannel.UseVisualStyleBackColor = true;
            this.btnChannel.Click += new System.EventHandler(this.btnChannel_Click);
            // 
            // grbPattern
            // 
            this.grbPattern.BackColor = System.Drawing.Color.FromArgb(200, 255, 255);
            this.grbPattern.Controls.Add(this.btnCancelPt);
            this.grbPattern.Controls.Add(this.btnOKPt);
            this.grbPattern.Controls.Add(this.P_cmbPtCopy);
            this.grbPattern.Controls.Add(this.P_cmbPtEnd);
            this.grbPattern.Controls.Add(this.P_cmbChEnd);
            this.grbPattern.Controls.Add(this.P_cmbChCopy);
            this.grbPattern.Controls.Add(this.Label11);
            this.grbPattern.Controls.Add(this.Label10);
            this.grbPattern.Controls.Add(this.Label6);
            this.grbPattern.Controls.Add(this.Label7);
            this.grbPattern.Controls.Add(this.Label8);
            this.grbPattern.Controls.Add(this.Label9);
            resources.ApplyResources(this.grbPattern, "grbPattern");
            this.grbPattern.Name = "grbPattern";
            this.grbPattern.TabStop = false;
            // 
            // tmRefresh
            // 
            this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
            // 
            // formSubDisp_File
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grbPattern);
            this.Controls.Add(this.grbChannel);
            this.Controls.Add(this.btnChannel);
            this.Controls.Add(this.btnPattern);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSubDisp_File";
            this.Load += new System.EventHandler(this.formSubDisp_File_Load);
            this.grbChannel.ResumeLayout(false);
            this.grbChannel.PerformLayout();
            this.grbPattern.ResumeLayout(false);
            this.grbPattern.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
