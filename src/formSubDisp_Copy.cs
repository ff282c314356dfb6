using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// 機器間設定値コピー
    /// </summary>
    /// <remarks>
    /// コピー元の機器の設定値を全て読み込み（ThreadRead → DataRD）、チェックしたコピー先の
    /// 機器へ順に書き込む（ThreadWrite）
    /// </remarks>
    public partial class formSubDisp_Copy : Form
    {
        #region "共有クラス"
        private TaskMgr _task;
        private ThreadRead _readThread = null;
        private ThreadWrite _writeThread = null;
        /// <summary>
        /// Unit numbers of the list entries (cmbCopy and clbEnd have the same entries).
        /// </summary>
        private List<short> _lstEqNo = new List<short>();
        private int _nCopyEqNo = 0;
        private List<int> _lstEndEqNo = new List<int>();
        private int _nWriteIndex = 0;
        private bool _bRegularRestart = false;
        #endregion

        #region "プロパティ"
        private bool _bEndFlag;
        public bool EndFlag
        {
            set
            {
                _bEndFlag = value;
            }
        }
        #endregion

        #region "初期化・ロード"
        public formSubDisp_Copy(TaskMgr task)
        {
            this.InitializeComponent();

            _task = task;
        }

        public void LoadProc()
        {
            // Every unit is asked; RunItemArr is left holding the units that answered, and those
            // are the units offered as source and destination.
            _task.Sendcomm.ConnectChk();
            _lstEqNo = new List<short>(_task.RunItemArr);

            cmbCopy.Items.Clear();
            clbEnd.Items.Clear();
            foreach (short nEqNo in _lstEqNo)
            {
                // EqNames is 0-based, unit numbers start at 1.
                cmbCopy.Items.Add(_task.EqNames[nEqNo - 1]);
                clbEnd.Items.Add(_task.EqNames[nEqNo - 1]);
            }
            if (cmbCopy.Items.Count > 0)
            {
                cmbCopy.SelectedIndex = 0;
            }
        }
        #endregion

        private void formSubDisp_Copy_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the dialog unless EndFlag has been set, so the same instance is
            // reused.
            if (_bEndFlag) return;
            e.Cancel = true;
            this.Hide();
        }

        #region "終了"
        private void btnEND_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region "コピー"
        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (cmbCopy.SelectedIndex < 0)
            {
                return;
            }
            _nCopyEqNo = _lstEqNo[cmbCopy.SelectedIndex];
            // The source itself is never a destination.
            _lstEndEqNo.Clear();
            foreach (int nIndex in clbEnd.CheckedIndices)
            {
                if (_lstEqNo[nIndex] != _nCopyEqNo)
                {
                    _lstEndEqNo.Add(_lstEqNo[nIndex]);
                }
            }
            if (_lstEndEqNo.Count == 0)
            {
                return;
            }

            // Regular reading shares the line and DataRD, so it is stopped for the copy and
            // started again at the end.
            _bRegularRestart = (_task.OnlineStat == OnlineStatus._Online);
            if (_bRegularRestart)
            {
                _task.ThreadRegularReadingEnd();
            }

            // The read goes through DataRD, which holds the data of the connected unit; it is kept
            // in DataTemporary and put back at the end unless that unit took part in the copy.
            _task.DictionaryCopy(_task.DataRD, _task.DataTemporary, _task.GetItemList(EListType._AllRD, 0));

            _task.UploadComunicationError = false;
            _task.ComunicationError = false;
            _readThread = new ThreadRead(_task);
            _readThread.LoadingDisp = true;
            _readThread.SetParameter(_nCopyEqNo, _task.GetItemList(EListType._AllRD, 0));
            _readThread.OnComplete += new EventHandler(_readThread_OnComplete);
            _readThread.ReadStart();

            //ここで停止しておく
            _task.MainDispEnable = false;
            _task.SubDispEnable = false;

            this.tmRefresh.Start();
        }

        public void _readThread_OnComplete(object sender, EventArgs e)
        {
            bool bError = _readThread.Abort || _task.UploadComunicationError;
            _readThread.OnComplete -= new EventHandler(_readThread_OnComplete);
            _readThread = null;

            if (bError)
            {
                _task.UploadComunicationError = false;
                CopyEnd(false);
                return;
            }
            _nWriteIndex = 0;
            WriteNext();
        }

        /// <summary>
        /// 次のコピー先へ書き込む（書き込む値は DataRD のコピー元の値）
        /// </summary>
        private void WriteNext()
        {
            _task.DownloadloadComunicationError = false;
            _writeThread = new ThreadWrite(_task);
            _writeThread.LoadingDisp = true;
            _writeThread.SetParameter(_lstEndEqNo[_nWriteIndex], _task.GetItemList(EListType._WRITEALL, 0));
            _writeThread.OnComplete += new EventHandler(_writeThread_OnComplete);
            _writeThread.WriteStart();
        }

        public void _writeThread_OnComplete(object sender, EventArgs e)
        {
            bool bError = _writeThread.Abort || _task.DownloadloadComunicationError;
            _writeThread.OnComplete -= new EventHandler(_writeThread_OnComplete);
            _writeThread = null;

            if (bError)
            {
                // The remaining destinations are not written.
                _task.DownloadloadComunicationError = false;
                CopyEnd(false);
                return;
            }
            _nWriteIndex++;
            if (_nWriteIndex < _lstEndEqNo.Count)
            {
                WriteNext();
                return;
            }
            CopyEnd(true);
        }

        private void CopyEnd(bool bDone)
        {
            int nConnectNo = _task.OCK.ConnectNo;
            if (nConnectNo != _nCopyEqNo && !_lstEndEqNo.Contains(nConnectNo))
            {
                _task.DictionaryCopy(_task.DataTemporary, _task.DataRD, _task.GetItemList(EListType._AllRD, 0));
            }
            if (_bRegularRestart)
            {
                _task.ThreadRegularReadingStart();
            }
            _task.SubDispUpdateReq = true;

            if (bDone)
            {
                MessageBox.Show(MISAFEN.Properties.Resources.msg1161, MISAFEN.Properties.Resources.msg000,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region STOP
        private void btnSTOP_Click(object sender, EventArgs e)
        {
            // The handlers stay hooked: the thread completes with Abort set and CopyEnd tidies up.
            if (_writeThread != null)
            {
                _writeThread.WriteAbort();
            }
            if (_readThread != null)
            {
                _readThread.ReadAbort();
            }
        }
        #endregion

        /// <summary>
        /// While a thread runs every control except STOP is disabled; once both are null the
        /// screens are unlocked and the timer stops.
        /// </summary>
        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            bool bEnable = (_readThread == null && _writeThread == null);

            if (bEnable)
            {
                _task.MainDispEnable = true;
                _task.SubDispEnable = true;
                tmRefresh.Stop();
            }

            cmbCopy.Enabled = bEnable;
            clbEnd.Enabled = bEnable;
            btnCopy.Enabled = bEnable;
            btnEND.Enabled = bEnable;
            btnSTOP.Enabled = !bEnable;
        }
    }
}
