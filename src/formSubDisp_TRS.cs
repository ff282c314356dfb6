/*
 * Runs transfers with the connected device through the shared TaskMgr: Send copies a selected data
 * source into DataRD and starts a ThreadWrite, while Receive and Connect start a ThreadRead over
 * either the full read list or the INT-signal list. At most one write worker and one read worker
 * are held, and starting a new one first unhooks and aborts the old one. While a worker runs, main
 * and sub display input is disabled and tmRefresh polls the worker fields. Completion handlers and
 * STOP null those fields, and the next tick re-enables input, hides this form and brings formMain
 * forward.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace MISAFEN {
    public partial class formSubDisp_TRS : Form {
        #region "共有クラス"
        /// <summary>
        /// Task manager passed to the constructor; every transfer reads and writes its state
        /// through it.
        /// </summary>
        private TaskMgr _task;
        private ThreadWrite _writeThread = null;
        private ThreadRead _readThread = null;
        /// <summary>
        /// Equipment number taken from OCK.ConnectNo when each transfer starts; the write
        /// completion handler uses it to cancel reads.
        /// </summary>
        private int _nTargetEqNo = 0;

        #endregion

        #region "プロパティ"
        /// <summary>
        /// While false, FormClosing cancels the close and only hides the form, so the owner must
        /// set EndFlag to true before the form can really close.
        /// </summary>
        private bool _bEndFlag;
        public bool EndFlag {
            set {
                _bEndFlag = value;
            }
        }
        #endregion

        /// <summary>
        /// Runs after InitializeComponent in the constructor, so these localized strings overwrite
        /// the texts applied from the form's resources.
        /// </summary>
        private void InitLang_formSubDisp_TRS()
        {
            this.Text = MISAFEN.Properties.Resources.Main_033_onlineoffline;
            this.btnEND.Text = MISAFEN.Properties.Resources.SubDisp_TRS_001_btnEND;
            this.btnReci.Text = MISAFEN.Properties.Resources.SubDisp_TRS_002_btnReci;
            this.btnSend.Text = MISAFEN.Properties.Resources.SubDisp_TRS_003_btnSend;
            this.btnSTOP.Text = MISAFEN.Properties.Resources.SubDisp_TRS_004_btnSTOP;
            this.Label1.Text = MISAFEN.Properties.Resources.SubDisp_TRS_005_Label1;
            this.btnConnect.Text = MISAFEN.Properties.Resources.SubDisp_TRS_006_btnConnect;
        }

        #region "初期化・ロード"
        public formSubDisp_TRS(TaskMgr task) {
            this.InitializeComponent();
            this.InitLang_formSubDisp_TRS();

            _task = task;
        }
        
        private void formSubDisp_TRS_Load(object sender, EventArgs e) {

        }
        
        public void LoadProc() {
        }
        #endregion


        /// <summary>
        /// Unless EndFlag is set, the form is hidden rather than disposed, so it can be shown again
        /// later.
        /// </summary>
        private void formSubDisp_TRS_FormClosing(object sender, FormClosingEventArgs e) {
            if (_bEndFlag) return;
            e.Cancel = true;
            this.Hide();
        }

        #region "終了"
        private void btnEND_Click(object sender, EventArgs e) {
            // Close goes through FormClosing, so this only hides the form unless EndFlag is true.
            this.Close();
        }
        #endregion
        
        #region "送信"
        private void btnSend_Click(object sender, EventArgs e)
        {
            download();
        }

        public void download() {
            //通信接続チェック
            switch (_task.Sendcomm.OptionChk(_task.OCK.ConnectNo)) {
                // OptionChk results 0 and 1 each show a message, re-enable both displays, hide
                // this form and abort the send; any other result continues.
                case 0:
                    MessageBox.Show(MISAFEN.Properties.Resources.msg043, MISAFEN.Properties.Resources.msg000);
                    _task.MainDispEnable = true;
                    _task.SubDispEnable = true;
                    this.Hide();
                    Application.OpenForms["formMain"].BringToFront();
                    return;
                case 1:
                    MessageBox.Show(MISAFEN.Properties.Resources.msg150, MISAFEN.Properties.Resources.msg000);
                    _task.MainDispEnable = true;
                    _task.SubDispEnable = true;
                    this.Hide();
                    Application.OpenForms["formMain"].BringToFront();
                    return;

            }
 
            _task.DownloadloadComunicationError = false;

            // The target is fixed here, so later changes to ConnectNo do not affect this transfer
            // or its completion handling.
            _nTargetEqNo = _task.OCK.ConnectNo;

            //A/T93,3:転送不可機器チェック
            if (_task.ATProhibition(_nTargetEqNo, true) == true) {
                // A prohibited device ends the send before any worker is made or any display is
                // disabled.
                return;
            }

            // ダウンロードスレッドの停止
            if (_writeThread != null) {
                // Unhooking before the abort keeps the old worker from calling
                // _writeThread_OnComplete, which acts on whatever _writeThread holds at that time.
                _writeThread.OnComplete -= new System.EventHandler(this._writeThread_OnComplete);
                _writeThread.WriteAbort();
                _writeThread = null;
            }

            //送信ダイアログを表示後に送信準備中ダイアログ
            _writeThread = new ThreadWrite(_task);
            _writeThread.LoadingDisp = true;
            // The writer is given the _WRITEALL item list, built before DataRD is overwritten
            // below.
            _writeThread.SetParameter(_nTargetEqNo, _task.GetItemList(EListType._WRITEALL, 0));//送信アイテムのリスト作成

            string strKey = "";
            int wordCount;
            ushort com, hDigit, tDigit;

            // For each read item, keys run from nCom through nCom + DataNo inclusive, so DataNo 2
            // at nCom 100 gives keys 100, 101 and 102. Each current DataRD value is saved to
            // DataTemporary, then replaced from the source chosen by RDFStat. Any other RDFStat
            // value leaves DataRD unchanged.
            List<ComRWInf> retList = _task.GetItemList(EListType._AllRD, 0);
            for (int _i = 0; _i < retList.Count; _i++)
            {
                com = retList[_i].nCom;
                hDigit = retList[_i].hundredsDigit;
                tDigit = retList[_i].tensDigit;
                wordCount = retList[_i].DataNo;
                for (ushort _j = 0; _j <= wordCount; _j++)
                {
                    strKey = Common.GetDicKey((ushort)(com + _j), hDigit, tDigit);
                    _task.DataTemporary[strKey] = _task.DataRD[strKey];
                    if (_task.RDFStat == ERDFs._CopyData)
                    {
                        _task.DataRD[strKey] = _task.DataCopy[strKey];
                    }
                    if (_task.RDFStat == ERDFs._ReadFile)
                    {
                        _task.DataRD[strKey] = _task.DataRead[strKey];
                    }
                    if (_task.RDFStat == ERDFs._NoneFile)
                    {
                        _task.DataRD[strKey] = _task.DataDefaut[strKey];
                    }
                    if (_task.RDFStat == ERDFs._ScreenSettingValue)
                    {
                        _task.DataRD[strKey] = _task.DataScreenSetting[strKey];
                    }
                }
            }

            // 送信スレッドの呼び出し
            _writeThread.OnComplete += new System.EventHandler(this._writeThread_OnComplete);
            _writeThread.WriteStart();

            //ここで停止しておく
            _task.MainDispEnable = false;
            // Both displays stay disabled until tmRefresh finds both worker fields null.
            _task.SubDispEnable = false;

            // No Interval is set in the designer, so the timer uses the WinForms default of 100
            // ms.
            this.tmRefresh.Start();
        }
        

        /// <summary>
        /// An abort or a download error clears the error flag. When offline, it cancels the online
        /// reads for the target device and restarts regular reading; in any other state it marks
        /// all three monitors as having no data. On success it waits 5 × 100 ms, about 500 ms, then
        /// moves to OfflineToOnlineDuring and requests one display refresh. Both paths then request
        /// a sub-display update.
        /// </summary>
        public void _writeThread_OnComplete(object sender, EventArgs e) {
            if (_writeThread.Abort == true || _task.DownloadloadComunicationError == true) {
                _task.DownloadloadComunicationError = false;
                //送信を中止した場合
                switch (_task.OnlineStat) {
                    case OnlineStatus._Offline:
                        //オフライン時の中断は定周期要求の中断部分と同じ
                        _task.ReadCancel(_nTargetEqNo, EListType._OnlineRD);
                        _task.ThreadRegularReadingStart();
                        break;

                    default:
                        // オンライン表示のダウンロード閉め込み対応
                        _task.Mon1_StateFlag.IntData = (int)State._NoData;
                        _task.Mon2_StateFlag.IntData = (int)State._NoData;
                        _task.Mon3_StateFlag.IntData = (int)State._NoData;
                        break;
                }

            } else {
                //100～200msくらい待ってから
                //Offline→Online--->抑止解除時のタイミングをずらす
                for (int _i = 0; _i < 5; _i++) {
                    // DoEvents keeps window messages flowing during each 100 ms sleep.
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                //モニタ表示は全て抑止解除して同時にONLINEへ (モニタは抑止解除)
                _task.OnlineStat = OnlineStatus._OfflineToOnlineDuring;

                //１回だけ表示更新
                _task.ReadStat = true;
                _task.RDFStat = ERDFs._PCA1File;
            }
            _task.SubDispUpdateReq = true;

            // Nulling the field is what lets tmRefresh treat the transfer as finished.
            _writeThread.OnComplete -= new System.EventHandler(this._writeThread_OnComplete);
            _writeThread = null;

        }

        #endregion

        #region "受信"
        private void btnReci_Click(object sender, EventArgs e) {
            upload(true);
        }
        #endregion
        #region "接続"
        private void btnConnect_Click(object sender, EventArgs e) {
            upload(false);
        }
        #endregion

        /// <summary>
        /// With all true, the worker reads the _AllRD list and reports to _readThread_OnComplete.
        /// With all false, it reads the _INTRD list and reports to _intreadThread_OnComplete.
        /// </summary>
        public void upload(bool all)
        {

            _task.UploadComunicationError = false;

            _nTargetEqNo = _task.OCK.ConnectNo;


            //機器スレッドの停止
            if (_readThread != null) {
                _readThread.OnComplete -= new System.EventHandler(this._readThread_OnComplete);
                // The old worker may have either handler attached, so both are removed; removing a
                // delegate that is not attached does nothing.
                _readThread.OnComplete -= new System.EventHandler(this._intreadThread_OnComplete);
                _readThread.ReadAbort();
                _readThread = null;
            }

            _readThread = new ThreadRead(_task);
            _readThread.LoadingDisp = true;
            if (all == true) {
                _readThread.SetParameter(_nTargetEqNo, _task.GetItemList(EListType._AllRD, 0));//読込みアイテムのリスト
            } else {
                _readThread.SetParameter(_nTargetEqNo, _task.GetItemList(EListType._INTRD, 0));//読込みアイテム(INT信号)のリスト
            }
            // スレッドを回す
            if (all == true) {
                _readThread.OnComplete += new System.EventHandler(this._readThread_OnComplete);
            } else {
                _readThread.OnComplete += new System.EventHandler(this._intreadThread_OnComplete);
            }

            // ComunicationError is cleared here as well as UploadComunicationError, just before
            // the worker starts.
            _task.ComunicationError = false;
            _readThread.ReadStart();

       //ここで停止しておく
            _task.MainDispEnable = false;
            _task.SubDispEnable = false;

            this.tmRefresh.Start();

        }

        #region "受信・データ表示"
        /// <summary>
        /// Unlike the write handler, an offline abort here only restarts regular reading and issues
        /// no ReadCancel.
        /// </summary>
        public void _readThread_OnComplete(object sender, EventArgs e) {

            if (_readThread.Abort == true || _task.UploadComunicationError == true) {
                //受信を中止した場合
                _task.UploadComunicationError = false;
                switch (_task.OnlineStat) {
                    case OnlineStatus._Offline:
                        _task.ThreadRegularReadingStart();
                        break;

                    default:
                        // オンライン表示の受信閉め込み対応
                        _task.Mon1_StateFlag.IntData = (int)State._NoData;
                        _task.Mon2_StateFlag.IntData = (int)State._NoData;
                        _task.Mon3_StateFlag.IntData = (int)State._NoData;
                        break;
                }

            } else {
                //100～200msくらい待ってから
                //Offline→Online--->抑止解除時のタイミングをずらす
                for (int _i = 0; _i < 5; _i++) {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                //モニタ表示は全て抑止解除して同時にONLINEへ (モニタは抑止解除)
                _task.OnlineStat = OnlineStatus._OfflineToOnlineDuring;

                //１回だけ表示更新
                _task.ReadStat = true;
                _task.RDFStat = ERDFs._PCA1File;

            }
            _task.SubDispUpdateReq = true;
            _readThread.OnComplete -= new System.EventHandler(this._readThread_OnComplete);
            _readThread = null;

        }

        /// <summary>
        /// The INT-signal handler forces Offline on an abort or error. On success it applies the
        /// same wait before OfflineToOnlineDuring, but sets no ReadStat or RDFStat and requests no
        /// sub-display update.
        /// </summary>
        public void _intreadThread_OnComplete(object sender, EventArgs e) {

            if (_readThread.Abort == true || _task.UploadComunicationError == true) {
                //受信を中止した場合
                _task.UploadComunicationError = false;
                _task.OnlineStat = OnlineStatus._Offline;
            } else {
                //100～200msくらい待ってから
                //Offline→Online--->抑止解除時のタイミングをずらす
                for (int _i = 0; _i < 5; _i++) {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                //モニタ表示は全て抑止解除して同時にONLINEへ (モニタは抑止解除)
                _task.OnlineStat = OnlineStatus._OfflineToOnlineDuring;

            }
            _readThread.OnComplete -= new System.EventHandler(this._intreadThread_OnComplete);
            _readThread = null;

        }
        #endregion

        #region STOP
        /// <summary>
        /// The write worker is checked first; when one exists, it is aborted and the method returns
        /// without touching a read worker.
        /// </summary>
        private void btnSTOP_Click(object sender, EventArgs e) {
            //ライトスレッドのチェック
            if (_writeThread != null) {
                _writeThread.OnComplete -= new System.EventHandler(this._writeThread_OnComplete);
                _writeThread.WriteAbort();
                _writeThread = null;
                return;
            }

            //リードスレッドのチェック
            if (_readThread != null) {
                _readThread.OnComplete -= new System.EventHandler(this._readThread_OnComplete);
                _readThread.OnComplete -= new System.EventHandler(this._intreadThread_OnComplete);
                _readThread.ReadAbort();
                // Only a read abort requests a sub-display update; the write abort path does not.
                _task.SubDispUpdateReq = true;
                _readThread = null;
            }

        }
        #endregion
        /// <summary>
        /// If either worker field is non-null, every control except STOP is disabled. Once both are
        /// null, both displays are re-enabled, the timer stops and the form hides behind formMain.
        /// For example, after _writeThread_OnComplete nulls its field, the next tick finishes the
        /// transfer.
        /// </summary>
        private void tmRefresh_Tick(object sender, EventArgs e) {
            bool bFinished = false;
            bool bEnable = true;

            if (_writeThread != null) {
                bEnable = false;	//ローカルでの制御はすべて抑止
            } else {
                if (_readThread != null) {
                    bEnable = false;	//ローカルでの制御はすべて抑止
                } else {
                    _task.MainDispEnable = true;
                    _task.SubDispEnable = true;

                    bFinished = true;
                }
            }

            TRS_cmbName.Enabled = bEnable;
            btnSend.Enabled = bEnable;
            btnReci.Enabled = bEnable;
            btnConnect.Enabled = bEnable;
            btnEND.Enabled = bEnable;
            // STOP is always the opposite of the other controls, so it can be pressed only while a
            // transfer runs.
            btnSTOP.Enabled = !bEnable;

            if (bFinished == true) {
                tmRefresh.Stop();
                this.Hide();
                Application.OpenForms["formMain"].BringToFront();
            }

        }

    }
}
