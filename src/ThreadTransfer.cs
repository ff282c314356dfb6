using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// 受信・送信スレッドの共通部（項目リストを1項目ずつ通信する）
    /// </summary>
    abstract class ThreadTransfer
    {
        Thread _thread;
        bool _bAbort;
        bool _bLoadingDisp;

        protected TaskMgr _task;

        int _nEqNo;
        List<ComRWInf> _lstItems;
        // The thread that calls Start; OnComplete is posted back to it (the UI thread).
        SynchronizationContext _context;

        /// <summary>
        /// 完了（呼出し元のスレッドで発生する）
        /// </summary>
        public event EventHandler OnComplete;

        /// <summary>
        /// True only after an abort. A communication error sets the error flags instead.
        /// </summary>
        public bool Abort
        {
            get { return _bAbort; }
        }

        /// <summary>
        /// 通信中の待ち表示（ウエイトカーソル）
        /// </summary>
        public bool LoadingDisp
        {
            set { _bLoadingDisp = value; }
        }

        protected ThreadTransfer(TaskMgr task)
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
        /// 通信する機器と項目を設定
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        /// <param name="lstItems">通信項目リスト</param>
        public void SetParameter(int nEqNo, List<ComRWInf> lstItems)
        {
            _nEqNo = nEqNo;
            _lstItems = lstItems;
        }

        //スレッド開始
        protected void Start()
        {
            // Captured on the caller's thread, so the completion handlers (MessageBox, DoEvents)
            // run there. With no context the event is raised on the transfer thread.
            _context = SynchronizationContext.Current;
            if (_bLoadingDisp)
            {
                Application.UseWaitCursor = true;
            }
            _task._dProgressValue = 0;
            // A Thread can be started only once, so each transfer needs a new instance.
            _thread.Start();
        }

        // スレッド中止
        protected void Stop()
        {
            // The loop checks the flag before each item, so the item in progress is finished
            // first; there is no Join, so the caller is not held for a communication timeout.
            _bAbort = true;
        }

        /// <summary>
        /// 1項目の通信
        /// </summary>
        protected abstract Ecst TransferItem(int nEqNo, ComRWInf item);

        /// <summary>
        /// 通信エラーのフラグを立てる
        /// </summary>
        protected abstract void SetError();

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

                    if (TransferItem(_nEqNo, item) >= Ecst._CommError)
                    {
                        //通信エラーで中止
                        SetError();
                        break;
                    }

                    _task._dProgressValue = (double)(i + 1) * 100 / _lstItems.Count;
                }
            }
            catch (Exception err)
            {
                // The transfer did not finish, so it counts as failed.
                SetError();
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

        // 完了
        private void Complete()
        {
            if (_bLoadingDisp)
            {
                Application.UseWaitCursor = false;
            }
            // Read at raise time: a handler removed before the abort is not called.
            EventHandler handler = OnComplete;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
