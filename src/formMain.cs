/*
 * Creates the shared TaskMgr on load and keeps the opening screen up while communication is set up
 * and the device is contacted. It then initialises both monitor tabs and starts a periodic
 * refresh. ComStart copies System.xml settings into TaskMgr and builds the communication object.
 * Connect then probes the device and either stays offline or reads its data.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// メイン画面
    /// </summary>
    /// <remarks>
    /// TaskMgr・立上げ画面・通信オブジェクト・モニタ画面を生成して結び付ける
    /// </remarks>
    public partial class formMain : Form
    {
        #region "メンバ変数"
        /// <summary>
        /// タスク管理
        /// </summary>
        private TaskMgr _task;

        /// <summary>
        /// 詳細設定画面
        /// </summary>
        private formSubDisp_Set_New _setDlg;
        #endregion

        #region "初期化・ロード"
        public formMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Progress on the opening screen climbs 10, 30, 50, 80, 100 as each stage finishes.
        /// ComStart must run before Connect, because Connect reads the port and station number that
        /// ComStart stores.
        /// </summary>
        private void formMain_Load(object sender, EventArgs e)
        {
            _task = new TaskMgr();

            // 立上げ画面
            formOpening opening = new formOpening(_task);
            opening.Show();
            opening.ProgressValue = 10;

            // 初回起動（System.xml なし）は通信条件の入力（OK）を待つ
            if (_task.SystemXML.bInitSystemFileFlag)
            {
                opening.pnlCommCondition.Visible = true;
                // Polls every 50 ms with DoEvents so the opening screen stays responsive while the
                // user enters communication settings; the loop ends when the flag is cleared or
                // ForceEnd is set.
                while (_task.SystemXML.bInitSystemFileFlag && !_task.ForceEnd)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }
            if (_task.ForceEnd)
            {
                opening.EndFlag = true;
                opening.Close();
                this.Close();
                return;
            }

            opening.toolStripStatusLabelState.Text = new ComponentResourceManager(typeof(formMain)).GetString("msgConnecting");
            opening.ProgressValue = 30;
            ComStart(_task);
            opening.ProgressValue = 50;
            Connect(_task);
            opening.ProgressValue = 80;

            // モニタ画面
            _tabSingle.InitializeProc(_task);
            _tabSingle.LoadProc();
            _tabSingle.EqNameUpdate();
            _tabMulti.InitializeProc(_task);
            _tabMulti.LoadProc();
            _tabMulti.EqNameUpdate();
            _setDlg = new formSubDisp_Set_New(_task);
            opening.ProgressValue = 100;

            opening.EndFlag = true;
            opening.Close();
            // The timer starts only after both tabs are initialised and the opening screen is
            // closed, so no tick refreshes an uninitialised tab.
            tmRefresh.Start();
        }

        /// <summary>
        /// System.xml の通信条件を TaskMgr に設定し、通信オブジェクトを生成する
        /// </summary>
        internal static void ComStart(TaskMgr task)
        {
            SystemXML.SystemParamater param = task.SystemXML.Paramater;
            // Expects databit and parity separated by a space. For example "8 None" gives Databit
            // "8" and Parity.None, with the parse ignoring case; a parity word that is not a
            // Parity name makes Enum.Parse throw.
            string[] lstDatabitParity = param.CommDatabitParity.Split(' ');

            // 通信方式の表示名 → プロトコル区分
            switch (param.CommProtocol)
            {
                case "MODBUS ASCII":
                    task.OCK.Com.Protocol = 2;
                    break;
                case "MODBUS RTU":
                    task.OCK.Com.Protocol = 3;
                    break;
                default:
                    task.OCK.Com.Protocol = 0;
                    break;
            }
            task.OCK.Com.Port = param.CommPort;
            task.OCK.Com.Speed = param.CommSpeed;
            task.OCK.Com.Databit = lstDatabitParity[0];
            task.OCK.Com.Parity = (Parity)Enum.Parse(typeof(Parity), lstDatabitParity[1], true);
            task.OCK.Com.Stopbit = param.CommStopbit == "2" ? StopBits.Two : StopBits.One;
            task.OCK.Com.TimeOut = 500;     // mSec
            task.OCK.Com.Sendwait = 0;      // mSec
            task.OCK.ConnectCnt = param.MaxConnect;
            // ConnectNo is one more than CommNo, so CommNo 0 selects device 1, and both
            // selected-device fields start at that device.
            task.OCK.ConnectNo = param.CommNo + 1;
            task.OCK.MainSelectEqNo = task.OCK.ConnectNo;
            task.OCK.SubSelectEqNo = task.OCK.ConnectNo;
            for (int i = 0; i < task.OCK.ConnectCnt; i++)
            {
                // Fills one name per connection, falling back to the 1-based number; with
                // MaxConnect 4 and two saved names the result is the two names, then "3" and "4".
                task.EqNames[i] = i < param.EqNameList.Count ? param.EqNameList[i] : (i + 1).ToString();
            }
            task.MonitorVer = Common.GetAssemblyVersion();
            task.SetDataDir = Application.StartupPath;

            // These steps follow the Com settings above, and LoadComSet receives those same
            // values; Live is set only after every step has returned.
            task.Protocol_Update();
            task.CreateDictionary();
            task.PCA1Com = new ShinkoComm_V202.STDComm();
            task.LoadComSet(task.OCK.Com.Protocol, task.OCK.Com.Port, task.OCK.Com.Speed, task.OCK.Com.Parity,
                            task.OCK.Com.Databit, task.OCK.Com.Stopbit, task.OCK.Com.TimeOut, task.OCK.Com.Sendwait);
            task.Live = true;
        }

        /// <summary>
        /// 機器を確認してデータを読み込む。応答がなければオフライン
        /// </summary>
        internal static void Connect(TaskMgr task)
        {
            task.OnlineStat = OnlineStatus._Offline;
            // Returns if the port check fails or ConnectChk gives any value other than 2, and the
            // second call is skipped when the first fails; the status set above means every early
            // return leaves the task offline.
            if (!task.ComHandleChk(task.OCK.Com.Port) || task.Sendcomm.ConnectChk() != 2)
            {
                return;
            }
            task.DeviceTimeout = task.Sendcomm.DeviceTimeout(task.OCK.ConnectNo);
            task.OnlineStat = OnlineStatus._OfflineToOnlineDuring;
            task.ReadCancel(task.OCK.ConnectNo);
            // Re-checked after ReadCancel; if the status is _Offline again, ReadStat, RDFStat and
            // ParaCheck are skipped.
            if (task.OnlineStat == OnlineStatus._Offline)
            {
                return;
            }
            task.ReadStat = true;
            task.RDFStat = ERDFs._PCA1File;
            task.ParaCheck();
        }
        #endregion

        #region "画面更新"
        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            if (!_task.MainDispEnable)
            {
                return;
            }
            _tabSingle.RefreshScreen();
            _tabMulti.RefreshScreen();
        }
        #endregion

        #region "メニュー"
        private void mnuSetting_Click(object sender, EventArgs e)
        {
            // Reloads values and equipment names into the dialog created at load, then shows it
            // with this form as owner.
            _setDlg.LoadProc();
            _setDlg.EqNameUpdate();
            _setDlg.Show(this);
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            _task.Printset(this);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region "終了"
        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the timer first so no tick reaches the tabs while they shut down; a null _task
            // means load never created it, so nothing else is torn down.
            tmRefresh.Stop();
            if (_task == null)
            {
                return;
            }
            if (_setDlg != null)
            {
                _setDlg.EndFlag = true;
                _setDlg.Close();
            }
            _tabSingle._trsDlg.EndFlag = true;
            _tabSingle._trsDlg.Close();
            _tabSingle.EndProc();
            _tabMulti.EndProc();
            _task.Monitor_end();
        }
        #endregion
    }
}
