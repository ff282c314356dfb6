/*
 * Runs a background thread that polls the connected device through a fixed rotation of read
 * requests and stores the results in the shared TaskMgr tables. ProcStart sets the rotation length
 * from the protocol, 26 steps for protocol 0 or 2 for the other, and starts the thread.
 * ThreadMethod then loops every 50 ms, taking each step's table number, item count and timeout
 * from RegularComRWInf. RegularReadingProc does the read, and MonitorUpdate refreshes the monitor
 * state flags and runs the task's checks. ProcEnd sets the abort flag and waits for the loop to
 * finish.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// 定時通信専用スレッド
    /// </summary>
    class ThreadRegularReading
    {
        Thread _thread;
        /// <summary>
        /// Set by ProcEnd from another thread and checked by the loop once per step.
        /// </summary>
        bool _bAbort;

        TaskMgr _task;
        
        /// <summary>
        /// Device number being polled; the thread copies OCK.ConnectNo into it once before looping,
        /// so a later change of ConnectNo does not reach the running loop.
        /// </summary>
        int _nEqIndex;
        /// <summary>
        /// Current step of the rotation, from 0 up to _nMaxReadIndex inclusive; ProcStart does not
        /// reset it.
        /// </summary>
        short _nReadIndex;
        int _nMaxEqIndex;
        short _nMaxReadIndex;

        public bool Abort
        {
            get { return _bAbort; }
        }

        public ThreadRegularReading(TaskMgr task)
        {
            _task = task;
            _bAbort = false;

            _nEqIndex = 1;
            _nReadIndex = 0;
            _thread = new Thread(ThreadMethod);
            // A background thread does not keep the process alive once the main form has closed.
            _thread.IsBackground = true;
            _thread.Priority = ThreadPriority.AboveNormal;
        }
        //定時通信スレッド開始
        public void ProcStart()
        {
            _nEqIndex = 1;
            _nMaxEqIndex = _task.OCK.ConnectCnt;

            if (_task.OCK.Com.Protocol == 0)
            {
                // For protocol 0, steps 0 to 24 come from GetReadItem and step 25 reads table 12;
                // the other protocol alternates between steps 0 and 1.
                _nMaxReadIndex = 25;
            }
            else
            {
                _nMaxReadIndex = 1;
            }

            // _thread is created once in the constructor, and a Thread can be started only once,
            // so ProcStart can succeed only once per instance.
            _thread.Start();
        }
        // 定時通信スレッド終了
        public void ProcEnd()
        {
            _bAbort = true;
            // Join returns once the loop sees the flag, which can take the rest of the current
            // read plus the 50 ms sleep.
            _thread.Join();
        }

        //定時通信
        private void ThreadMethod()
        {
            try
            {
                do{
                    _nEqIndex = _task.OCK.ConnectNo;

                    while (_bAbort == false)
                    {
                        // The last step of the rotation (25 or 1) reads only when
                        // Mon3_StateFlag.BitONCheck(2) returns true; every other step always
                        // reads.
                        if (_nReadIndex == _nMaxReadIndex)
                        {
                            if (_task.Mon3_StateFlag.BitONCheck(2))
                            {
                                RegularReadingProc(_nEqIndex);
                            }
                        }
                        else
                        {
                            RegularReadingProc(_nEqIndex);
                        }

                        //次の通信項目
                        _nReadIndex++;
                        // Wraps past the maximum, e.g. protocol 0 goes 24, 25, then 0, so one pass
                        // covers 26 steps.
                        if (_nReadIndex > _nMaxReadIndex)
                        {
                            _nReadIndex = 0;
                        }

                        Thread.Sleep(50);
                        Application.DoEvents();
                    }
                }while (false);

            }
            catch (Exception err)
            {
                // Any exception that reaches here ends the loop and the thread once the message is
                // shown; polling does not restart by itself.
                MessageBox.Show(err.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //定時通信
        private void RegularReadingProc(int nEqNo)
        {
            string key;
            try
            {
                string szAddr = _task.GetEqAddr(nEqNo);
                // RegularComRWInf is called three times here with the same arguments, and each
                // call gives the same table number, count and timeout for this step.
                ushort nCom = RegularComRWInf(nEqNo, _nReadIndex).nCom;
                string szData = string.Empty;
                string szKmk = _task.Com_Kmk[nCom];
                int nDataNo = RegularComRWInf(nEqNo, _nReadIndex).DataNo;
                // The request asks for DataNo + 1 items as four lowercase hex digits, e.g. DataNo
                // 9 gives "000a" for ten items.
                string szDataCnt = string.Format("{0:x4}", nDataNo + 1);

                // The step's own allowance (300 or 150) is added to the task-wide device timeout.
                _task.PCA1Com.TimeOut = RegularComRWInf(nEqNo, _nReadIndex).TimeOut + _task.DeviceTimeout;

                // The do/while(false) block runs once; break leaves it when the send throws, which
                // skips all table updates for this step.
                do
                {
                    //データ取り込み
                    try
                    {
                        szData = _task.Sendcomm.ReadDT(szAddr, szKmk, szDataCnt, 1);
                    }
                    catch (Exception)
                    {
                        _task.Sendcomm.CommErrorShow();

                        break;
                    }

                    // Only an _OK result counts as a successful read; any other Ecst value takes
                    // the failure branch.
                    Ecst ret = _task.ComErrMk(nEqNo, szData);	//受信文字列でステータスを表示する

                    if (ret == Ecst._OK)
                    {
                        //オンライン成功
                        _task.DataConnect = true;

                        //データ登録
                        for (int i = 0; i <= nDataNo; i++)
                        {
                            short nData;
                            ushort nComAddr;

                            // Item i of the reply is fetched by passing i + 1, converted with
                            // API.ConvHexToInt, cast to short, and stored under table number nCom
                            // + i. For example, the read at 160 with DataNo 9 fills 160 through
                            // 169, which includes the 166, 167 and 168 that MonitorUpdate reads
                            // back.
                            nData = (short)API.ConvHexToInt(_task.PCA1Com.GetNData(null, (ushort)(i + 1)));
                            nComAddr = (ushort)(nCom + i);
                            key = Common.GetDicKey(nComAddr, 0, 0);
                            _task.DataRD[key] = nData;
                            _task.DataEmpty[key] = false;
                        }

                        //監視用データ更新
                        MonitorUpdate(nEqNo, nCom);

                        //データ書込後の2回目の通信がOKになったらデータ書込中制御フラグをクリアする
                        if (_nReadIndex == _nMaxReadIndex
                            && nEqNo == _task.OCK.ConnectNo
                            && _task.setChange == 5)
                        {
                            // The flag is cleared only after a successful read of the last step
                            // for the connected device while setChange is 5.
                            _task.setChange = 0;
                        }
                    }
                    else
                    {
                        //オンライン失敗
                        _task.DataConnect = false;

                        // On a failed status every item of this request is marked empty, while its
                        // previous values stay in DataRD.
                        for (ushort i = 0; i <= nDataNo; i++)
                        {
                            ushort nComAddr;
                            nComAddr = (ushort)(nCom + i);
                            key = Common.GetDicKey(nComAddr, 0, 0);
                            _task.DataEmpty[key] = true;                    //データ空を立てる
                        }
                    }
                } while (false);


            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        //監視用データ更新
        private void MonitorUpdate(int nEqNo, ushort nCom)
        {
            string key;                         //ディレクトリキー

            // Protocol 0 reads one item per step, so 166, 167 and 168 each arrive on their own
            // step, and the checks run only when that word has changed. The other protocol gets
            // all three with table 160 and reruns all three checks on every such read.
            if (_task.OCK.Com.Protocol == 0)
            {
                //C4N-T
                switch (nCom)
                {
                    case 166:
                        //SP No.データ個別読出し状態信号
                        key = Common.GetDicKey(166, 0, 0);
                        if (_task.Mon1_StateFlag.IntData != _task.DataRD[key])
                        {
                            _task.Mon1_StateFlag.IntData = _task.DataRD[key];

                            _task.KeyOperationCheck(nEqNo);     //キー操作禁止中チェック
                            _task.AlarmCheck(nEqNo);            //アラーム監視チェック
                        }
                        break;

                    case 167:
                        //入力異常外部出力状態
                        key = Common.GetDicKey(167, 0, 0);
                        if (_task.Mon2_StateFlag.IntData != _task.DataRD[key])
                        {
                            _task.Mon2_StateFlag.IntData = _task.DataRD[key];

                            _task.AlarmCheck(nEqNo);            //アラーム監視チェック
                        }
                        break;

                    case 168:
                        //制御出力リレーON/OFF OT/ST/MR状態
                        key = Common.GetDicKey(168, 0, 0);
                        if (_task.Mon3_StateFlag.IntData != _task.DataRD[key])
                        {
                            _task.Mon3_StateFlag.IntData = _task.DataRD[key];

                            _task.ATEndCheck(nEqNo);            //オートチューニング状態中チェック
                        }
                        break;
                }
            }
            else
            {
                //C5C
                switch (nCom)
                {
                    case 160:
                        //基本状態
                        key = Common.GetDicKey(166, 0, 0);
                        _task.Mon1_StateFlag.IntData = _task.DataRD[key];

                        key = Common.GetDicKey(167, 0, 0);
                        _task.Mon2_StateFlag.IntData = _task.DataRD[key];

                        key = Common.GetDicKey(168, 0, 0);
                        _task.Mon3_StateFlag.IntData = _task.DataRD[key];

                        _task.ATEndCheck(nEqNo);            //オートチューニング状態中チェック
                        _task.KeyOperationCheck(nEqNo);     //キー操作禁止中チェック
                        _task.AlarmCheck(nEqNo);            //アラーム監視チェック
                        break;
                }
            }
        }

        /// <summary>
        /// 定時通信で読み出す内容を返す
        /// </summary>
        /// <param name="nEqNo">接続器号機</param>
        /// <param name="nReadIndex">通信回数</param>
        /// <returns>定時通信内容</returns>
        public ComRWInf RegularComRWInf(int nEqNo, short nReadIndex)
        {
            ComRWInf ret = new ComRWInf();
            // For protocol 0 every step reads a single item with a 300 allowance, taking the table
            // number from GetReadItem.
            if (_task.OCK.Com.Protocol == 0)
            {
                //C4N-T
                ret.nCom = GetReadItem(nEqNo, nReadIndex);
                ret.hundredsDigit = 0;
                ret.tensDigit = 0;
                ret.DataNo = 0;
                ret.TimeOut = 300;
            }
            else
            {
                //C5C
                switch (_nReadIndex)
                {
                    case 0:
                        ret.nCom = 160;
                        ret.hundredsDigit = 0;
                        ret.tensDigit = 0;
                        ret.DataNo = 9;
                        ret.TimeOut = 300;
                        break;

                    case 1:
                        ret.nCom = 12;
                        ret.hundredsDigit = 0;
                        ret.tensDigit = 0;
                        ret.DataNo = 0;
                        ret.TimeOut = 150;
                        break;

                }
            }
            return ret;
        }

        /// <summary>
        /// 通信テーブルＩＤを返します
        /// </summary>
        /// <param name="nEqNo">接続器号機</param>
        /// <param name="nIndex">定時通信No</param>
        /// <returns>通信テーブルＩＤ</returns>
        private ushort GetReadItem(int nEqNo,short nIndex)
        {
            int nMod;
            ushort nCom;
            switch (nIndex)
            {
                // Step 25 reads table 12. Even steps alternate on nIndex / 2: step 0 gives 160,
                // step 2 gives 168 and step 4 gives 160, so each of the two recurs every four
                // steps.
                case 25:
                    nCom = 12; //故障状態信号

                    break;

                default://0-24
                    if (nIndex % 2 == 0)
                    {
                        nMod = nIndex / 2;
                        if (nMod % 2 == 0)
                        {
                            nCom = 160;
                        }
                        else
                        {
                            nCom = 168;
                        }
                    }
                    else
                    {
                        // Odd steps default to 166. When BitONCheck(8) returns true, steps 3, 7,
                        // 11, 15, 19 and 23 read 161, 163, 164, 165, 162 and 167. Otherwise those
                        // same steps read 167, and steps 1, 5, 9 and so on keep 166 in both cases.
                        nCom = 166;
                        if (_task.Mon3_StateFlag.BitONCheck(8))
                        {
                            nMod = nIndex / 2;

                            switch (nMod)
                            {
                                case 1:
                                    nCom = 161;
                                    break;
                                case 3:
                                    nCom = 163;
                                    break;
                                case 5:
                                    nCom = 164;
                                    break;
                                case 7:
                                    nCom = 165;
                                    break;
                                case 9:
                                    nCom = 162;
                                    break;
                                case 11:
                                    nCom = 167;
                                    break;
                            }
                        }
                        else
                        {
                            nMod = nIndex / 2;
                            nMod = nMod % 2;
                            if (nMod != 0)
                            {
                                nCom = 167;
                            }
                        }
                    }

                    break;
            }

            return nCom;
        }

        /// <summary>
        /// テキストを作成する
        /// </summary>
        /// <param name="sValue">読み出した値</param>
        /// <param name="sDigit">小数点位置</param>
        /// <returns></returns>
        private string MakeText(short sValue, short sDigit)
        {
            string sRet = String.Empty;
            // Divides by 10 to the power sDigit, e.g. 1234 with sDigit 2 gives 12.34 and the text
            // "12.34"; a digit count outside 0 to 4 returns an empty string.
            double wk = (double)sValue / Math.Pow(10, sDigit);
            switch (sDigit)
            {
                case 0:
                    sRet = string.Format("{0:F0}", wk);	//小数点なし
                    break;

                case 1:
                    sRet = string.Format("{0:F1}", wk);	//小数点１桁
                    break;

                case 2:
                    sRet = string.Format("{0:F2}", wk);	//小数点２桁
                    break;

                case 3:
                    sRet = string.Format("{0:F3}", wk);	//小数点３桁
                    break;

                case 4:
                    sRet = string.Format("{0:F4}", wk);	//小数点４桁
                    break;
            }

            return sRet;
        }
    }

    /// <summary>
    /// 通信内容
    /// </summary>
    public struct ComRWInf
    {
        /// <summary>
        /// 通信テーブルNo
        /// </summary>
        public ushort nCom;

        /// <summary>
        /// 百の位の表示内容
        /// </summary>
        public ushort hundredsDigit;

        /// <summary>
        /// 十の位の表示内容
        /// </summary>
        public ushort tensDigit;

        /// <summary>
        /// PCA1に設定するデータの個数
        /// </summary>
        public short DataNo;

        /// <summary>
        /// 通信のタイムアウト追加時間
        /// </summary>
        public short TimeOut;
    }
}
