namespace MISAFEN
{
    /// <summary>
    /// 送信（ダウンロード）専用スレッド
    /// </summary>
    class ThreadWrite : ThreadTransfer
    {
        public ThreadWrite(TaskMgr task) : base(task)
        {
        }

        //送信スレッド開始
        public void WriteStart()
        {
            Start();
        }

        // 送信スレッド中止
        public void WriteAbort()
        {
            Stop();
        }

        //送信（送信値はDataRD）
        protected override Ecst TransferItem(int nEqNo, ComRWInf item)
        {
            // DataNo + 1 consecutive words from DataRD, four hex digits each, e.g. -1 gives "ffff"
            // and 10 gives "000a".
            string szData = string.Empty;
            for (int j = 0; j <= item.DataNo; j++)
            {
                string szKey = Common.GetDicKey((ushort)(item.nCom + j), item.hundredsDigit, item.tensDigit);
                szData += API.Right("0000" + API.ConvShortToHex(_task.DataRD[szKey]), 4);
            }
            // No read-back (bReadChk false): the read-back of a list item starts a ThreadRead of
            // its whole list, once per item written here.
            return _task.Sendcomm.OneItemWrite(nEqNo, item.nCom, item.hundredsDigit, item.tensDigit, item.DataNo, szData, false);
        }

        protected override void SetError()
        {
            // OneItemWrite leaves ComunicationError unset on a key-operation error.
            _task.DownloadloadComunicationError = true;
            _task.ComunicationError = true;
        }
    }
}
