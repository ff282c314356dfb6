using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// 送信（ダウンロード）専用スレッド
    /// </summary>
    class ThreadWrite
    {
        Thread _thread;
        bool _bAbort;
        bool _bLoadingDisp;

        TaskMgr _task;

        int _nEqNo;
        List<ComRWInf> _lstItems;
        // The thread that calls WriteStart; OnComplete is posted back to it (the UI thread).
        SynchronizationContext _context;

        /// <summary>
        /// 送信完了（呼出し元のスレッドで発生する）
        /// </summary>
        public event EventHandler OnComplete;

        /// <summary>
        /// True only after WriteAbort. A communication error sets DownloadloadComunicationError
        /// and ComunicationError instead.
        /// </summary>
        public bool Abort
        {
            get { return _bAbort; }
        }

        /// <summary>
        /// 送信中の待ち表示（ウエイトカーソル）
        /// </summary>
        public bool LoadingDisp
        {
            set { _bLoadingDisp = value; }
        }

        public ThreadWrite(TaskMgr task)
        {
            _task = task;
            _bAbort = false;
            _bLoadingDisp = false;
            _nEqNo = 0;
            _lstItems = new List<ComRWInf>();
            _thread = new Thread(ThreadMethod);
            _thread.IsBackground = true;
        }

        /// <summary>
        /// 送信する機器と項目を設定（送信値はDataRD）
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        /// <param name="lstItems">送信項目リスト</param>
        public void SetParameter(int nEqNo, List<ComRWInf> lstItems)
        {
            _nEqNo = nEqNo;
            _lstItems = lstItems;
        }

        //送信スレッド開始
        public void WriteStart()
        {
            // Captured on the caller's thread, so the completion handlers (MessageBox, DoEvents)
            // run there. With no context the event is raised on the writing thread.
            _context = SynchronizationContext.Current;
            if (_bLoadingDisp)
            {
                Application.UseWaitCursor = true;
            }
            _task._dProgressValue = 0;
            // A Thread can be started only once, so each write needs a new instance.
            _thread.Start();
        }

        // 送信スレッド中止
        public void WriteAbort()
        {
            // The loop checks the flag before each item, so the item being written is finished
            // first.
            _bAbort = true;
        }

        //送信
        private void ThreadMethod()
        {
            try
            {
                for (int i = 0; i < _lstItems.Count; i++)
                {
                    if (_bAbort)
                    {
                        break;
                    }
                    ComRWInf item = _lstItems[i];

                    // DataNo + 1 consecutive words from DataRD, four hex digits each, e.g. -1
                    // gives "ffff" and 10 gives "000a".
                    string szData = string.Empty;
                    for (int j = 0; j <= item.DataNo; j++)
                    {
                        string szKey = Common.GetDicKey((ushort)(item.nCom + j), item.hundredsDigit, item.tensDigit);
                        szData += API.Right("0000" + API.ConvShortToHex(_task.DataRD[szKey]), 4);
                    }

                    _task.PCA1Com.TimeOut = item.TimeOut + _task.DeviceTimeout;

                    // No read-back (bReadChk false): the read-back of a list item starts a
                    // ThreadRead of its whole list, once per item written here.
                    Ecst ret = _task.Sendcomm.OneItemWrite(_nEqNo, item.nCom, item.hundredsDigit, item.tensDigit, item.DataNo, szData, false);
                    if (ret >= Ecst._CommError)
                    {
                        //通信エラーで中止
                        // OneItemWrite leaves ComunicationError unset on a key-operation error.
                        _task.DownloadloadComunicationError = true;
                        _task.ComunicationError = true;
                        break;
                    }

                    _task._dProgressValue = (double)(i + 1) * 100 / _lstItems.Count;
                }
            }
            catch (Exception err)
            {
                // The write did not finish, so it counts as failed.
                _task.DownloadloadComunicationError = true;
                _task.ComunicationError = true;
                string sMSG = err.Message;
                MessageBox.Show(sMSG, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            if (_context != null)
            {
                _context.Post(delegate { Complete(); }, null);
            }
            else
            {
                Complete();
            }
        }

        // 送信完了
        private void Complete()
        {
            if (_bLoadingDisp)
            {
                Application.UseWaitCursor = false;
            }
            // Read at raise time: a handler removed before WriteAbort is not called.
            EventHandler handler = OnComplete;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
