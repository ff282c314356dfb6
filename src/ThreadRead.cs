namespace MISAFEN
{
    /// <summary>
    /// 受信（アップロード）専用スレッド
    /// </summary>
    class ThreadRead : ThreadTransfer
    {
        public ThreadRead(TaskMgr task) : base(task)
        {
        }

        //受信スレッド開始
        public void ReadStart()
        {
            Start();
        }

        // 受信スレッド中止
        public void ReadAbort()
        {
            Stop();
        }

        //受信
        protected override Ecst TransferItem(int nEqNo, ComRWInf item)
        {
            // OneItemRead stores the words in DataRD and sets ComunicationError on an error.
            return _task.Sendcomm.OneItemRead(nEqNo, item.nCom, item.hundredsDigit, item.tensDigit, item.DataNo);
        }

        protected override void SetError()
        {
            _task.UploadComunicationError = true;
        }
    }
}
