using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// 受信（アップロード）専用スレッド
    /// </summary>
    class ThreadRead
    {
        Thread _thread;
        bool _bAbort;
        bool _bLoadingDisp;

        TaskMgr _task;

        int _nEqNo;
        List<ComRWInf> _lstItems;
        // The thread that calls ReadStart; OnComplete is posted back to it (the UI thread).
        SynchronizationContext _context;

        /// <summary>
        /// 受信完了（呼出し元のスレッドで発生する）
        /// </summary>
        public event EventHandler OnComplete;

        /// <summary>
        /// True only after ReadAbort. A communication error sets UploadComunicationError instead.
        /// </summary>
        public bool Abort
        {
            get { return _bAbort; }
        }

        /// <summary>
        /// 受信中の待ち表示（ウエイトカーソル）
        /// </summary>
        public bool LoadingDisp
        {
            set { _bLoadingDisp = value; }
        }

        public ThreadRead(TaskMgr task)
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
        /// 受信する機器と項目を設定
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        /// <param name="lstItems">受信項目リスト</param>
        public void SetParameter(int nEqNo, List<ComRWInf> lstItems)
        {
            _nEqNo = nEqNo;
            _lstItems = lstItems;
        }

        //受信スレッド開始
        public void ReadStart()
        {
            // Captured on the caller's thread, so the completion handlers (MessageBox, DoEvents)
            // run there. With no context the event is raised on the reading thread.
            _context = SynchronizationContext.Current;
            if (_bLoadingDisp)
            {
                Application.UseWaitCursor = true;
            }
            _task._dProgressValue = 0;
            // A Thread can be started only once, so each read needs a new instance.
            _thread.Start();
        }

        // 受信スレッド中止
        public void ReadAbort()
        {
            // The loop checks the flag before each item, so the item being read is finished
            // first; there is no Join, so the caller is not held for a communication timeout.
            _bAbort = true;
        }

        //受信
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

                    // The per-item extra time is added to the device timeout, as in the regular
                    // reading.
                    _task.PCA1Com.TimeOut = item.TimeOut + _task.DeviceTimeout;

                    // OneItemRead stores the words in DataRD and sets ComunicationError on an
                    // error.
                    Ecst ret = _task.Sendcomm.OneItemRead(_nEqNo, item.nCom, item.hundredsDigit, item.tensDigit, item.DataNo);
                    if (ret >= Ecst._CommError)
                    {
                        //通信エラーで中止
                        _task.UploadComunicationError = true;
                        break;
                    }

                    _task._dProgressValue = (double)(i + 1) * 100 / _lstItems.Count;
                }
            }
            catch (Exception err)
            {
                // The read did not finish, so it counts as failed.
                _task.UploadComunicationError = true;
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

        // 受信完了
        private void Complete()
        {
            if (_bLoadingDisp)
            {
                Application.UseWaitCursor = false;
            }
            // Read at raise time: a handler removed before ReadAbort is not called.
            EventHandler handler = OnComplete;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
