/*
 * Drives request and reply exchanges with devices on a serial link and stores the decoded reply
 * values in the shared task's data dictionaries. OneItemRead and OneItemWrite build the item code
 * and a four-digit item count. They call ReadDT or WriteDT through _task.Sendcomm and pass the
 * reply string to _task.ComErrMk to get an Ecst result. On success they parse each reply value
 * with GetNData into DataRD, under keys from Common.GetDicKey. ReadDT and WriteDT choose a single
 * or block command code and all go through SendDT, which serializes access with a lock and reopens
 * the port whenever the ComPortOpen flag has been cleared. Error paths set ComunicationError,
 * ReadError or WriteError on the task; OptionChk and DeviceTimeout test ComunicationError after
 * their reads and clear it on failure.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MISAFEN {
    /// <summary>
    /// Holds no reply data of its own: results, port state and error flags all live on the TaskMgr
    /// passed to the constructor.
    /// </summary>
    public class ComCheck {
        private TaskMgr _task;
        /// <summary>
        /// Locked by SendDT for the whole exchange, from the port check through RWcomm, so calls
        /// from several threads on this instance reach the port one at a time.
        /// </summary>
        private object _lock;

        public ComCheck(TaskMgr task) {
            _task = task;
            _lock = new object();   // 排他制御用のロックオブジェクト
        }

        /// <summary>
        /// 通信エラー　ポート開放
        /// </summary>
        public bool CommErrorShow() {
            // Returns true only when the VB error number is one of the four listed; any other
            // number leaves the port flag alone and returns false.
            bool bErr = false;
            // A zero number also matches, so the beep and port reset happen even when the VB error
            // object holds no error.
            if(Microsoft.VisualBasic.Information.Err().Number == 0
                || Microsoft.VisualBasic.Information.Err().Number == 8018 //例えば、CTSに信号が来てないのにやろうとした場合
                || Microsoft.VisualBasic.Information.Err().Number == 8021 //エラー原因データ見つからない
                || Microsoft.VisualBasic.Information.Err().Number == 5) {   // VB6 System  invalid procedure call or argument

                System.Media.SystemSounds.Beep.Play();

                // The dialog appears only on the first error after the port was marked open; later
                // errors find ComPortOpen false and only beep. Clearing the flag makes the next
                // SendDT close and reopen the port.
                if(_task.ComPortOpen) {
                    _task.ComPortOpen = false;
                    String strMsg = String.Format("{0}\n{1}", Properties.Resources.msg005, Properties.Resources.msg007);
                    String strCaption = Properties.Resources.msg000;
                    MessageBox.Show(strMsg, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                bErr = true;
            }
            return bErr;
        }

        // PCAから戻された１行のデータを返す
        public String ReadDT(String szAddr, String szItem, short sRetry = 2) { //読み出し
            // Always uses the plain read code with Protcol.Datanum as the count, so no caller
            // count is involved.
            return SendDT(szAddr, _task.OCK.Protcol.SubCode, _task.OCK.Protcol.ReadCode, szItem, String.Empty, sRetry, _task.OCK.Protcol.Datanum);
        }

        /// <summary>
        /// 対象ブロックを読み出す
        /// </summary>
        /// <param name="szAddr">PCAアドレス</param>
        /// <param name="szItem">ブロック番号</param>
        /// <param name="szDataNo">読み出し最終データ用番号</param>
        /// <returns></returns>
        public String ReadDT(String szAddr, String szItem, String szDataNo, short sRetry = 2) { //読み出し
            // An exact match on "0001" picks the plain read with Protcol.Datanum. Any other count
            // string, e.g. "000a" from a ten-item request, takes the block read code and is sent
            // as given, and SendDT upper-cases it to "000A".
            if(szDataNo == "0001")
                return SendDT(szAddr, _task.OCK.Protcol.SubCode, _task.OCK.Protcol.ReadCode, szItem, String.Empty, sRetry, _task.OCK.Protcol.Datanum);
            else
                return SendDT(szAddr, _task.OCK.Protcol.SubCode, _task.OCK.Protcol.BlkReadCode, szItem, String.Empty, sRetry, szDataNo);
        }

        /// <summary>
        /// Same split as the block ReadDT: "0001" sends the plain write code and drops szByteNo,
        /// while any other count sends the block write code together with the byte count.
        /// </summary>
        public String WriteDT(String szAddr, String szItem, String szData, String szDataNo, String szByteNo, short sRetry = 3) {
            if(szDataNo == "0001")
                return SendDT(szAddr, _task.OCK.Protcol.SubCode, _task.OCK.Protcol.WriteCode, szItem, szData, sRetry, _task.OCK.Protcol.Datanum);
            else
                return SendDT(szAddr, _task.OCK.Protcol.SubCode, _task.OCK.Protcol.BlkWriteCode, szItem, szData, sRetry, szDataNo, szByteNo);
        }

        /// <summary>
        /// 送信
        /// </summary>
        /// <param name="szAddr">アドレス</param>
        /// <param name="szCmd">command</param>
        /// <param name="szItem">項目</param>
        /// <param name="szData">設定データ</param>
        /// <param name="sRtry">リトライ回数</param>
        /// <param name="szDtnum">item数</param>
        /// <param name="szBnum">ブロック番号</param>
        private String SendDT(String szAddr, String szSub, String szCmd, String szItem, String szData = "",
                              short sRtry = 1, String szDtnum = "", String szBnum = "") {

            // Stays empty on every early exit, so callers hand ComErrMk an empty string whenever
            // nothing was exchanged.
            String szRcv = String.Empty;
            // Inputs are upper-cased before the lock is taken, so a null argument throws here and
            // reaches the caller instead of the catch around RWcomm. szSub and szCmd are passed on
            // unchanged.
            szAddr = szAddr.ToUpper();
            szData = szData.ToUpper();
            szItem = szItem.ToUpper();
            szDtnum = szDtnum.ToUpper();   //szDataNo
            szBnum = szBnum.ToUpper();     //szDataCnt1 blk

            try {
                // 排他制御
                Monitor.Enter(_lock);

                // When the task is no longer live, nothing is sent and the empty string is
                // returned.
                if(!_task.Live) {
                    return szRcv;
                }

                // A cleared ComPortOpen flag means a reopen is due: the port is closed first and
                // then opened. A failed open keeps the flag false and returns empty, so the next
                // call tries again.
                if(!_task.ComPortOpen) {
                    _task.PCA1Com.PortClose();
                    bool bOpened = _task.PCA1Com.PortOpen();
                    if(bOpened) {
                        _task.ComPortOpen = true;
                    } else {
                        _task.ComPortOpen = false;
                        return String.Empty;
                    }
                }

                // Both buffers are emptied before each exchange, so bytes left from an earlier or
                // timed-out exchange are not read as part of this reply.
                _task.PCA1Com.RecvBufClear();
                _task.PCA1Com.SendBufClear();

                _task.PCA1Com.EventsCheck = false;
                try {
                    // The reply string is returned as is; decoding and error classification are
                    // left to ComErrMk and GetNData in the callers.
                    szRcv = _task.PCA1Com.RWcomm(szAddr, szSub, szCmd, szItem, szData, sRtry, szDtnum, szBnum);

                } catch(Exception) {
                    // An exception from RWcomm becomes an empty reply after CommErrorShow, so it
                    // does not reach the caller.
                    CommErrorShow();
                    return String.Empty;
                }
                return szRcv;
            } finally {
                // Released in finally, so the early returns and the exception path all free the
                // lock.
                Monitor.Exit(_lock);
            }
        }

#region <<<<<<<<<<<<<<<<<<<<<<1項目リード>>>>>>>>>>>>>>>>>>>>>>

        /// <summary>
        /// １項目（COM:127～159除く）読み込む頭したデータを含める場合
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        /// <param name="nCom">Item</param>
        /// <param name="hundredsDigit">百</param>
        /// <param name="tensDigit">十</param>
        /// <param name="nDataNo">データ数-1</param>
        /// <returns>
        /// 返信を10進数化したエラーコード
        /// </returns>
        /// <remarks>
        /// KMKの255始まり
        /// </remarks>
        public Ecst OneItemRead(int nEqNo, UInt16 nCom, int hundredsDigit, int tensDigit, int nDataNo) {
            string szAddr = _task.GetEqAddr(nEqNo);
            string recv = String.Empty;
            string szService, szLast, szFirst;

            // Items 127 to 159 are templates: only the first and fourth characters of the Com_Kmk
            // entry are kept, with the hundreds and tens digits inserted between them as hex. For
            // example, hundredsDigit 1 and tensDigit 2 give the first character, then "12", then
            // the fourth character. A digit above 15 prints two hex characters and makes the code
            // longer, and the entry must have at least four characters.
            if(nCom >= 127 && nCom < 160) {
                szLast = _task.Com_Kmk[nCom].Substring(3, 1);
                szFirst = _task.Com_Kmk[nCom].Substring(0, 1);
                szService = szFirst + string.Format("{0:x1}", hundredsDigit) + string.Format("{0:x1}", tensDigit) + szLast;
                szService = szService.ToUpper();
            } else {
                // Other items use the Com_Kmk entry unchanged; SendDT upper-cases it later.
                szService = _task.Com_Kmk[nCom];

            }
            string szKey, szNum;
            // Item count is sent as four hex digits, e.g. nDataNo 0 gives "0001", which selects
            // the single-item read.
            szNum = string.Format("{0:x4}", nDataNo + 1);
            try {
                // Uses the block-capable overload with three retries. If it throws, recv stays
                // empty and is still passed to ComErrMk.
                recv = _task.Sendcomm.ReadDT(szAddr, szService, szNum, 3);
            } catch(Exception) {
                CommErrorShow();
            }

            // The checks below rely on the Ecst ordering: results between _OK and _CommError leave
            // DataRD and the error flags untouched, and only values at or above _CommError set the
            // flags.
            Ecst eResult = _task.ComErrMk(nEqNo, recv);
            if(eResult == Ecst._OK) {
                // Reply data N goes into DataRD under item nCom+N-1, so a block read fills
                // consecutive item keys.
                for(ushort i = 0; i <= nDataNo; i++) {
                    // GetNData positions start at 1 while i starts at 0, so i + 1 selects the
                    // matching reply value.
                    short nData = (short)API.ConvHexToInt(_task.PCA1Com.GetNData(null, (ushort)(i + 1)));
                    UInt16 uKmk = (ushort)(nCom + i);
                    // The hundreds and tens digits stay fixed while the item number advances. For
                    // example, nCom 130 with digits 1 and 2 and nDataNo 2 fills keys "0130:1:2",
                    // "0131:1:2" and "0132:1:2".
                    szKey = Common.GetDicKey(uKmk, hundredsDigit, tensDigit);
                    _task.DataRD[szKey] = nData;
                }
            } else if(eResult >= Ecst._CommError) {
                // Both flags are set; OptionChk and DeviceTimeout test ComunicationError after
                // their reads.
                _task.ComunicationError = true;
                _task.ReadError = true;
            }
            return eResult;
        }

        #endregion


        #region <<<<<<<<<<<<<<<<<<<<<<1項目ライト>>>>>>>>>>>>>>>>>>>>>>

        /// <summary>
        ///1項目を書き込む
        /// </summary>
        /// <param name="szData">送る値文字列N桁</param>
        /// <param name="bReadChk">書き込み後確認の読み込みしますTrue</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public Ecst OneItemWrite(int nEqNo, UInt16 nCom, UInt16 hundredsDigit, UInt16 tensDigit, int nDataNo,
                                          String szData, bool bReadChk = true) {

            // A blocked write returns _OK without sending anything, so DataRD, the timeout and the
            // error flags stay unchanged.
            if(!CheckWriteEnable(nEqNo, nCom, szData))
                return Ecst._OK;


#region 機能別　Timeout/タイムアウト割り当て
            // タイムアウト/Time out target allocation by function

            if(nCom == Common.Com_0072) { //初期化のみ２秒
                // Both timeout overrides add _task.DeviceTimeout, and the finally after the write
                // sets the value back to OCK.Com.TimeOut plus DeviceTimeout.
                _task.PCA1Com.TimeOut = 2000 + _task.DeviceTimeout;
            }
            /*  モードを切り替えると、画面がロックすることがあるので、タイムアウトを延ばす
             *  モードは緩衝用に0.5秒だけタイムアウト割り当てする。
             *  モード 500 500msec
             */
            if(
             nCom == Common.Com_0044 || nCom == Common.Com_0045 ||
             nCom == Common.Com_0039 || nCom == Common.Com_0040 ||
             nCom == Common.Com_0075 || nCom == Common.Com_0076 ||
             nCom == Common.Com_0015 || nCom == Common.Com_0016 ||
              nCom == Common.Com_0011 ||
             nCom == Common.Com_0041 || nCom == Common.Com_0012) {
                // None of these items equals Com_0072, so at most one override applies to a write.
                _task.PCA1Com.TimeOut = 500 + _task.DeviceTimeout;
            }
#endregion

            //配列の添え字用・送りたいアイテムデータのあるアドレスを取得
            string szAddr = _task.GetEqAddr(nEqNo);
            var szRevData = string.Empty;
            string szItem, szLast, szFirst, szKey;

            szKey = Common.GetDicKey(nCom, hundredsDigit, tensDigit);
            //***_Com_Kmk(成分位置) ----------------start---
            if(nCom < 127 || nCom >= 160) {
                szItem = _task.Com_Kmk[nCom];
            } else {
                szLast = _task.Com_Kmk[nCom].Substring(3, 1);
                szFirst = _task.Com_Kmk[nCom].Substring(0, 1);
                szItem = szFirst + string.Format("{0:x1}", hundredsDigit) + string.Format("{0:x1}", tensDigit) + szLast;

            }
            //***_Com_Kmk(成分位置) ----------------end-----

            string szNum = string.Format("{0:x4}", nDataNo + 1);
            // Byte count is two bytes per item in two hex digits, e.g. nDataNo 1 gives "04".
            string szBNum = string.Format("{0:x2}", 2 * (nDataNo + 1));
            try {
                //***データ送信----------start------------------
                szData = szData.ToUpper();
                // Uses WriteDT's default of three retries. If it throws, szRevData stays empty and
                // is classified by ComErrMk below.
                szRevData = _task.Sendcomm.WriteDT(szAddr, szItem, szData, szNum, szBNum);
                //***データ送信----------end------------------
            } catch(Exception) {
                CommErrorShow();
            } finally{
                // Restored in finally so an override from above does not outlive this write, even
                // when WriteDT throws.
                _task.PCA1Com.TimeOut = _task.OCK.Com.TimeOut + _task.DeviceTimeout;
            }
            // The read-back runs only after a write classified as _OK, and the method returns the
            // write's eResult, not the read-back result.
            Ecst eResult = _task.ComErrMk(nEqNo, szRevData);
            if(eResult == Ecst._OK) {
                if(bReadChk) {//読み込み
                    // This 2000 ms is not added to DeviceTimeout; the base timeout is restored
                    // after the read-back.
                    if(nCom == Common.Com_0089)
                        _task.PCA1Com.TimeOut = 2000; //フィードバック量　2000 2000msec
                    try {
                        // The read-back uses the four-argument ReadDT with its default two retries
                        // and the same item and count as the write, so a multi-item write is read
                        // back as a block.
                        szRevData = _task.Sendcomm.ReadDT(szAddr, szItem, szNum);
                    } catch(Exception) {
                        CommErrorShow();
                    } finally {
                        // Restoring here also undoes the Com_0089 value set just above.
                        _task.PCA1Com.TimeOut = _task.OCK.Com.TimeOut + _task.DeviceTimeout;
                    }
                    Ecst eReadResult = _task.ComErrMk(nEqNo, szRevData);
                    if(eReadResult == Ecst._OK) {
                        for(ushort i = 0; i <= nDataNo; i++) {
                            short nData = (short)API.ConvHexToInt(_task.PCA1Com.GetNData(null, (ushort)(i + 1)));
                            UInt16 uKmk = (ushort)(nCom + i);
                            szKey = Common.GetDicKey(uKmk, hundredsDigit, tensDigit);
                            _task.DataRD[szKey] = nData;
                        }

                        // After a good read-back, items whose list type is not _OneKmk start
                        // ThreadReadStart on the item list GetItemList returns for that type and
                        // 0.
                        if(_task.GetEListType(nCom) != EListType._OneKmk) {
                            _task.ThreadReadStart(nEqNo, _task.GetItemList(_task.GetEListType(nCom), 0), true);
                        }
                    } else if(eReadResult >= Ecst._CommError) {
                        // A failed read-back sets only ReadError; the write itself still counts as
                        // _OK and that is what is returned.
                        _task.ReadError = true;
                    }
                }
            }

            // For items 68, 69 and 11 the displays are re-enabled after every write, whatever the
            // result, and the else branch with the error flags is skipped for them.
            if(nCom == Common.Com_0068 || nCom == Common.Com_0069 || nCom == Common.Com_0011) {
                _task.MainDispEnable = true;
                _task.SubDispEnable = true;
            } else if(eResult >= Ecst._CommError && eResult != Ecst._KeyStat) {

                // _KeyStat is excluded even if it ranks at or above _CommError, so that result
                // sets no error flags.
                _task.ComunicationError = true;
                _task.WriteError = true;
                if(nCom == Common.Com_0011) {/*RunStop*/
                    _task.MainDispEnable = true;
                    _task.SubDispEnable = true;
                }
                if(nCom == Common.Com_0012) {/*SetChange*/
                    // A failed Com_0012 write resets the task's setChange value to 0.
                    _task.setChange = 0;
                }
            }
            return eResult;
        }

        /// <summary>
        /// Modeの書き込みをする時のチェック
        /// 案としてLogicEngineで条件をつけるが、時間が無いのと
        /// 他に影響させずらいのでここで実施
        /// </summary>
        /// <param name="nEqNo"></param>
        /// <param name="nCom"></param>
        /// <param name="szData"></param>
        /// <returns></returns>
        private bool CheckWriteEnable(int nEqNo, UInt16 nCom, String szData) {
            // Only items 14, 11 and 63 are checked; every other item returns true and is written.
            switch(nCom) {
                // 制御開始状態/ Start/Stop
                case 14: {
					// Item 14 is sent only while the Monitor_start bit is on, and only when it
					// changes the run state: szData "0001" asks for on and any other string for
					// off. For example, with Run_status on, "0001" returns false and nothing is
					// sent.
					if(_task.Mon3_StateFlag.BitONCheck((int)CStateFlag.E_StateFlag3.Monitor_start)) {
                        bool newStatus = (szData == "0001");
                        if(newStatus == _task.Mon3_StateFlag.BitONCheck((int)CStateFlag.E_StateFlag3.Run_status)) {
                            //すでにRUNの場合、又はSTOPの場合は処理をしない
                            return false;
                        }

                    } else {
                        return false;                  
                    }
                }
                break;
            case 11: {
                    /* モード選択
					 * 運転中はモード変更を禁ずる
					 */
                    if(_task.Mon3_StateFlag.BitOFFCheck((int)CStateFlag.E_StateFlag3.Run_status)) {
                        // Item 11 is allowed only while Run_status is off, and only when the
                        // request ("0001" or anything else) differs from the current
                        // Mode_selection bit.
                        bool newStatus = (szData == "0001");
                        if(newStatus == _task.Mon3_StateFlag.BitONCheck((int)CStateFlag.E_StateFlag3.Mode_selection)) {
                            //すでにMODEの場合、又はSETING？MODEの場合は処理をしない
                            return false;
                        }
                    } else {
                        // 運転中はModeの切替を実行しない
                        return false;
                    }

                }
                break;
            //プログラムデリート
            case 63: {
                    // Item 63 is refused while Monitor_start is on and allowed otherwise.
                    if(_task.Mon3_StateFlag.BitONCheck((int)CStateFlag.E_StateFlag3.Monitor_start)) {
                        return false;
                    }
                break;
            }

           }
            return true;
        }

        #endregion

        /// <summary>
        /// OptionChk
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Control Setting Read Status
        /// </remarks>
        internal short OptionChk(int nEqNo = 999) {
            // 0 means the reads hit a communication error, 1 means the option values differ from
            // the chosen reference set, and 2 means they match. The value also stays 0 if an
            // exception is caught early.
            short eAvailable = 0;
            short opK1 = 0;
            short opK10 = 0;

            try {

                // Both reads store into DataRD, and ComunicationError is checked once for the
                // pair, so a communication-level failure of either read gives 0.
                _task.Sendcomm.OneItemRead(nEqNo, EItem.Option1, 0, 0, 0);
                _task.Sendcomm.OneItemRead(nEqNo, EItem.Option2, 0, 0, 0);

                if(_task.ComunicationError == false) {

                    // RDFStat picks which dictionary supplies the reference values. If it matches
                    // none of the five states, both stay 0 and the comparison below is made
                    // against zero.
                    if(_task.RDFStat == ERDFs._CopyData) {//COMデータアリの時、
                        opK1 = _task.DataCopy[Common.GetDicKey(EItem.Option1, 0, 0)];
                        opK10 = _task.DataCopy[Common.GetDicKey(EItem.Option2, 0, 0)];
                    }

                    if(_task.RDFStat == ERDFs._ReadFile) {//COMデータアリの時、
                        opK1 = _task.DataRead[Common.GetDicKey(EItem.Option1, 0, 0)];
                        opK10 = _task.DataRead[Common.GetDicKey(EItem.Option2, 0, 0)];
                    }

                    if(_task.RDFStat == ERDFs._NoneFile) {//初期化値設定データアリの時、
                        opK1 = _task.DataDefaut[Common.GetDicKey(EItem.Option1, 0, 0)];
                        opK10 = _task.DataDefaut[Common.GetDicKey(EItem.Option2, 0, 0)];
                    }

                    if(_task.RDFStat == ERDFs._PCA1File) {//PCAのデータアリの時、
                        opK1 = _task.DataRD[Common.GetDicKey(EItem.Option1, 0, 0)];
                        opK10 = _task.DataRD[Common.GetDicKey(EItem.Option2, 0, 0)];
                    }

                    if(_task.RDFStat == ERDFs._ScreenSettingValue) {//画面の初期化データアリの時、
                        opK1 = _task.DataScreenSetting[Common.GetDicKey(EItem.Option1, 0, 0)];
                        opK10 = _task.DataScreenSetting[Common.GetDicKey(EItem.Option2, 0, 0)];
                    }


                    // Compares the reference pair with the values just read into DataRD.
                    if(opK1 == _task.DataRD[Common.GetDicKey(EItem.Option1, 0, 0)]
                        && opK10 == _task.DataRD[Common.GetDicKey(EItem.Option2, 0, 0)]) {
                        eAvailable = 2; //ComOkを指示
                    } else {
                        eAvailable = 1; //ComUの指示
                    }
                } else {
                    eAvailable = 0;
                    // The flag is cleared here so the next caller does not see this read's
                    // communication error.
                    _task.ComunicationError = false;
                }
            }catch(Exception ex) {
                // Any exception is shown in a message box titled with this method's name, and the
                // method returns its current eAvailable.
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            return eAvailable;
        }

        /// <summary>
        /// Device Timeout
        /// </summary>
        /// <returns></returns>
        internal short DeviceTimeout(int nEqNo = 999) {
            // 100 is returned only if an exception occurs before the read result is assigned. A
            // communication error returns 0, and a good read returns the device's value for item
            // 89 from DataRD.
            short sDevTimeout = 100;//tentative value

            try {
                _task.Sendcomm.OneItemRead(nEqNo, 89, 0, 0, 0);

                if(_task.ComunicationError == false) {
                    sDevTimeout = _task.DataRD[Common.GetDicKey(89, 0, 0)];
                } else {
                    sDevTimeout = 0;
                    _task.ComunicationError = false;
                }
            } catch(Exception ex) {
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            return sDevTimeout;
        }

        /// <summary>
        /// ConnectChk
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        internal short ConnectChk(int nEqNo = 999) {
            // Result codes: 0 means no usable reply or an exception. 1 means a reply whose value
            // differs from Com_Skc at index 0. 2 means a matching reply for a single device, or at
            // least one device replying during a scan.
            short eAvailable = 0;
            UInt16 nKeyIndex = 0; //Com_SV
            string szAddr                  // アドレス
                , szItem                  // 項目
                , szdt = null               // デヴァリュウ
                ;
            Ecst eResult;
            int ii, k;
            string szKey;

            try {
                // Index 0 of Com_Kmk and Com_Skc gives the item that is read and the value it is
                // compared with.
                szItem = _task.Com_Kmk[nKeyIndex];
                // 999 is the default and means scan every configured device; any other number
                // checks just that device.
                if(nEqNo != 999) {

                    // Clearing the flag makes SendDT close and reopen the port before this read.
                    _task.ComPortOpen = false;
                    szAddr = _task.GetEqAddr(nEqNo);
                    szAddr = szAddr.ToUpper();
                    szKey = Common.GetDicKey(nKeyIndex, 0, 0);
                    try {
                        // The three-argument ReadDT does a plain single-item read, here with three
                        // retries.
                        szdt = _task.Sendcomm.ReadDT(szAddr, szItem, 3);
                    } catch(Exception) {
                        CommErrorShow();
                        return eAvailable;
                    }
                    eResult = _task.ComErrMk(nEqNo, szdt);
                    if(eResult == Ecst._OK) {
                        // The value is stored before the comparison, so DataRD holds what the
                        // device sent even when it does not match.
                        _task.DataRD[szKey] = (short)API.ConvHexToInt(_task.PCA1Com.GetNData(null, 1));
                        if(_task.DataRD[szKey] == _task.Com_Skc[nKeyIndex]) {
                            eAvailable = 2;
                            _task.DataEmpty[szKey] = false;
                            _task.DataConnect = true;
                        } else {
                            eAvailable = 1;
                        }
                    } else {
                        _task.DataEmpty[szKey] = true;
                        _task.DataConnect = false;
                    }
                } else {
                    // RunItemArr is rebuilt on each scan and ends up holding, in order, the
                    // 1-based numbers of devices that answered with _OK. Unlike the single-device
                    // path, the scan does not compare the reply with Com_Skc.
                    _task.RunItemArr.Clear();//最初に初期化する
                    for(ii = 0; ii < _task.OCK.ConnectCnt; ii++) {
                        k = ii + 1;
                        // ForceEnd stops the scan between devices; devices already polled keep
                        // their results.
                        if(_task.ForceEnd) {
                            break;
                        }
                        szAddr = _task.GetEqAddr(k);
                        // The key does not depend on k, so each device overwrites the same DataRD
                        // and DataEmpty entry. After the loop, that entry and DataConnect reflect
                        // the last device polled.
                        szKey = Common.GetDicKey(nKeyIndex, 0, 0);
                        try {
                            szdt = _task.Sendcomm.ReadDT(szAddr, szItem, 2);
                        } catch(Exception) {
                            // An exception from ReadDT ends the whole scan, and eAvailable keeps
                            // whatever earlier devices set.
                            CommErrorShow();
                            return eAvailable;
                        }
                        eResult = _task.ComErrMk(k, szdt);
                        if(eResult == Ecst._OK) {
                            // eAvailable does not return to 0 within the loop once a device
                            // replies, so one answering device is enough for 2.
                            eAvailable = 2;
                            _task.DataRD[szKey] = (short)API.ConvHexToInt(_task.PCA1Com.GetNData(null, 1));
                            _task.DataEmpty[szKey] = false;
                            _task.DataConnect = true;
                            _task.RunItemArr.Add((short)k);
                        } else {
                            _task.DataEmpty[szKey] = true;
                            _task.DataConnect = false;
                        }
                    }
                }
            } catch(Exception ex) {
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            return eAvailable;
        }
    }
}
