/*
 * Central manager that holds the serial settings, the item table loaded from the data file, the
 * value dictionaries and the monitor flags for the connected controller. It turns them into
 * request lists, display text, input ranges and alarm history. CreateDictionary reads the table
 * and creates the shared key set. GetItemList and GetBlockInf then build the code lists that the
 * read thread and Sendcomm work through, and DictionaryCopy moves values between dictionaries
 * along such a list. ComErrMk classifies each reply and counts missing replies into the history,
 * while AlarmCheck logs on/off transitions of the two monitor words. MakeText, MakeRange, GetDigit
 * and MakeUnit decode the attribute bits of Com_Sbt and Com_Tbt together with the sensor data that
 * ParaCheck stores in OCK.UDS. The button handlers check Mon3_StateFlag before writing single
 * codes, and only one read thread is kept: starting one ends the previous one and turns display
 * updates off until it finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using Microsoft.VisualBasic;
using System.Threading;
using System.Drawing;
using Microsoft.VisualBasic.FileIO;
using ShinkoTechChart;
using System.Drawing.Printing;

namespace MISAFEN
{
    /// <summary>
    /// Holds the state shared by the forms and threads: the communication object, the item table,
    /// the dictionaries keyed by Common.GetDicKey, the monitor flags and the print state. Most
    /// methods index DataRD directly, so they expect CreateDictionary to have run first; a key that
    /// is not in the dictionary throws KeyNotFoundException.
    /// </summary>
    public class TaskMgr : IDisposable
    {
        #region 構造体定義

        /// <summary>
        /// Serial settings stored together with the protocol number, marked serializable so the
        /// whole set can be stored as one value. Protocol is the value that Protocol_Update,
        /// GetEqAddr, GetItemList and GetBlockInf switch on. In the list builders, 0 selects one
        /// request per code and any other value selects block requests.
        /// </summary>
        [Serializable]
        public struct COMSET
        {
            public short Protocol;              // プロトコル
            public string Port;                 // ポート番号
            public string Speed;                // ボーレート
            public string Databit;              // データビット
            public System.IO.Ports.StopBits Stopbit;        // ストップビット
            public System.IO.Ports.Parity Parity;           // パリティー
            public short TimeOut;               // タイムアウトSec
            public short Sendwait;              // 送信ウエイトmSec
        }
        /// <summary>
        /// Request code strings and count strings for the selected protocol, filled by
        /// Protocol_Update. Datanum and Bytenum are left empty for the USB set and the default
        /// protocol, and Bytenum is also empty for protocol 2.
        /// </summary>
        public struct ProtocolParameter
        {
            public string SubCode;         // サブコード
            public string ReadCode;        // ファンクションコード：データ読出し（単一）
            public string WriteCode;       // ファンクションコード：データ書込み（単一）
            public string BlkReadCode;     // ファンクションコード：アドレス読込（ブロック）
            public string BlkWriteCode;    // ファンクションコード：アドレス書込（ブロック）
            public string Datanum;         // データ数
            public string Bytenum;         // バイト数
        }
        /// <summary>
        /// Groups the connection settings, protocol codes, screen choices and input data. Because
        /// it is a struct held in the OCK field, methods here write its members in place
        /// (OCK.UDS.Sensor = ...); changing a local copy would leave the field unchanged.
        /// </summary>
        public struct OCKTYPE
        {
            public COMSET Com;                  // 共通通信パラメータ設定
            public ProtocolParameter Protcol;   // プロトコル変換用パラメータ設定
            public EPID PID;        // 入力＆PID専用画面ラジオボックス
            public PARASET UDS;     // ユーザー用データ
            public int ConnectCnt;              // 接続機器数（機器番号）
            public int ConnectNo;               // 接続機器番号
            public int MainSelectEqNo;          // 選択された機器番号（メイン画面）
            public int SubSelectEqNo;           // 選択された機器番号（サブ画面）
        }
        /// <summary>
        /// Input range data for the connected device, written by ParaCheck from the sensor code and
        /// the inpSens table. GetDigit, MakeRange, GetEVTRange, MakeUnit and GetDataOffline read
        /// it. InSpan is stored as UpRate minus DnRate.
        /// </summary>
        public struct PARASET
        {
            public float DnRate;               // 入力レンジ下限値
            public float UpRate;               // 入力レンジ上限値
            public float DnShow;               // 製品下限値
            public float UpShow;               // 製品上限値
            public float InSpan;               // 入力スパン
            public short Digit;                // 最大小数点位置
            public short Sensor;               // 入力仕様コード
            public bool IsDCInput;             // DC入力の場合はTrue
        }
        #endregion
        #region PrivateFields
        /// <summary>
        /// Upper page limit given to the print dialog; Printset prints one screenshot image.
        /// </summary>
        const Int32 MAX_PAGE_COUNT = 1;         // 印刷最大ページ数
        string _szLoggingDir = string.Empty;    // ログ保存先
        string _szSetDataDir = string.Empty;    // セットデータ保存先
        string _szChartDataDir = string.Empty;    // グラフデータ保存先
        public double _dProgressValue = 0;             // プログレスバーのパーセント表示値
        bool _bForceEnd = false;                // アプリケーション終了処理 強制終了フラグ

        // サイトワークデータ受信
        ThreadRegularReading _threadRegularReading = null;      // 通信スレッド
        // サブディスプレイデータ更新
        ThreadRead _threadRead = null;          // サブ画面更新スレッドを管理する
        /// <summary>
        /// Copied from the finished thread's Abort value in _threadRead_OnComplete and cleared by
        /// ThreadReadStart. Once no thread is held, ThreadReadState reports Abort from it.
        /// </summary>
        bool _bReadAbort = false;               // 受信中止フラグ
        // メイン画面データ管理オブジェクト
        public SystemXML _systemXML = null;     // パラメータファイル管理オブジェクト
        AlarmHistory _alarmHistory;             // 履歴管理オブジェクト
        // 印刷用のイメージ
        Image _printScreen = null;              // スクリーンショットを格納する
        /// <summary>
        /// Page and copy counters for doc_PrintPage. Printset sets the starting page, and
        /// doc_BeginPrint resets the copy count before each preview or print pass.
        /// </summary>
        int _pageNumber;                        // 印刷ページ情報
        int _copyNumber;                        // 印刷ページのコピー情報
        // "ATボタン"選択処理用
        short _sNextPTN;                        // 切り替え後のPTNNo
        bool _bRUNFlag = false;                 // "RUN"の状態
        bool _bATFlag = false;                  // "AT"の状態
        public bool _bATBlink = false;
        public bool _bHOLDFlag = false;         // "HOLD"の状態
        public int _nEndPT = 0;                 // 変化点の個数
        //変化キー操作した場合のエラーログのメッセージ出ないようにする。
        bool _bKeyOperationFlag = false;
        /// <summary>
        /// Device number of a read started by KeyOperationCheck, or -1 when none is pending.
        /// ThreadReadEnd and _threadRead_OnComplete set it back to -1, which lets KeyOperationCheck
        /// start another read.
        /// </summary>
        int _nKeyOpeClearEqNo = -1;
        /// <summary>
        /// Last logged state of the status alarm bits, compared with the live monitor word so that
        /// a history record is added only when a bit changes. ComErrMk uses bit 1 for the no-reply
        /// alarm, and AlarmCheck uses bits 4, 8, 16, 32, 128 and 256, so the two never overwrite
        /// each other.
        /// </summary>
        StateMgr _alarmState;                   // 装置状態アラーム管理
        /// <summary>
        /// Last logged state of the device error bits 1 to 128 taken from Mon2_StateFlag.
        /// AlarmCheck edge-detects against it in the same way as _alarmState.
        /// </summary>
        StateMgr _alarm1State;                  // 機器異常アラーム管理
        #endregion
        #region フィールド
        public string[] EqNames = new string[Common.MaxEqCount]; // 機器名
        /// <summary>
        /// Number of consecutive no-reply results seen by ComErrMk; any other result sets it back
        /// to 0.
        /// </summary>
        int _nNonResCounter = 0;                // 非応答時エラーカウンター
        public bool SubDispUpdateReq = true;    //サブ更新
        public bool MainDispEnable = true;      //メイン更新
        public bool SubDispEnable = true;       //サブ更新
        public short DeviceTimeout = 10;              // デバイスタイムアウト

        public string[] Msg_txt = new string[4];         // メッセージパネル文字列

        /// <summary>
        /// Latest device values keyed by Common.GetDicKey(code, hundreds, tens). CreateDictionary
        /// gives this dictionary and the other value dictionaries below, except DataBlkRD, the same
        /// keys and the table defaults, so a key valid in one of them is valid in the others.
        /// </summary>
        public Dictionary<string, short> DataRD = new Dictionary<string, short>();                    // READデータ
        public Dictionary<string, short> DataSetDisplay = new Dictionary<string, short>();            // サブメインセットデータ
        public Dictionary<string, short> DataDefaut = new Dictionary<string, short>();                // DEFAUT値
        public Dictionary<string, short> DataScreenSetting = new Dictionary<string, short>();         // 共通設定ダイアログ表示用
        public Dictionary<string, short> DataTemporary = new Dictionary<string, short>();             // ダウンロード設定値
        public Dictionary<string, short> DataTemporary1 = new Dictionary<string, short>();             // アップロード受信値
        public Dictionary<string, short> DataCopy = new Dictionary<string, short>();                  // アップロード派生値
        public Dictionary<string, short> DataRead = new Dictionary<string, short>();                  // 読込用バッファ
        public Dictionary<string, short> DataBlkRD = new Dictionary<string, short>();                 // 受信用バッファ
        /// <summary>
        /// True for keys whose label should be blank; MakeText returns a single space for them.
        /// CreateDictionary starts every key it adds at false.
        /// </summary>
        public Dictionary<string, bool> DataEmpty = new Dictionary<string, bool>();                   // コメント表示（空文字表示）
        // 入力スパン選択
        internal short[] inpSens = new short[]{
            -200, 1370, -250, 1420,//センサ0
            -2000, 4000, -2500,4500, //センサ1
            -200, 1000, -250, 1050, //センサ2
            0, 1760, -50, 1810, //センサ3
            0, 1760, -50, 1810, //センサ4
            0, 1820, -50, 1870, //センサ5
            -200,800, -250,850, //センサ6
            -2000, 4000, -2500,4500, //センサ7
            -200,1300,-250,1350, //センサ8
            0,1390,-50,1440, //センサ9
            0,2315,-50,2365, //センサ10
            -2000,8500, -2105,9000, //センサ11
            -2000,5000, -2070,5500, //センサ12
            -200,850,-210,900, //センサ13
            -200,500,-207,550, //センサ14
            -1000,1000,-1020,1500, //センサ15
            -1000,5000,-1060,5500, //センサ16
            -328,2498,-428,2598,//センサ17
            -3280,7520,-4280,8520,//センサ18
            -328,1832,-428,1932,//センサ19
            32,3200,-68,3300,//センサ20
            32,3200,-68,3300,//センサ21
            32,3308,-68,3408,//センサ22
            -328,1472,-428,1572,//センサ23
            -3280,7520,-4280,8520,//センサ24
            -328,2372,-428,2472,//センサ25
            32,2534,-68,2634,//センサ26
            32,4199,-68,4299,//センサ27
            -3280,15620,-3469,16620,//センサ28
            -3280,9320,-3406,10320,//センサ29
            -328,1562,-346,1662,//センサ30
            -328,932,-340,1032,//センサ31
            -1480,2120,-1516,3120,//センサ32
            -1480,9320,-1588,10320,//センサ33
            -2000,10000,-2120,11200,//センサ34 
            -2000,10000,-2120,11200,//センサ35
            -2000,10000,-2120,11200,//センサ36
            -2000,10000,-2120,11200,//センサ37
            -2000,10000,-2120,11200,//センサ38
            -2000,10000,-2120,11200,//センサ39
            -2000,10000,-2120,11200,//センサ40
            -2000,10000,-2120,11200,//センサ41
            -2000,10000,-2120,11200,//センサ42
            -2000,10000,-2120,11200,//センサ43
        };

        /// <summary>
        /// Parallel arrays filled row by row from the data file. Row i is stored at index i, and
        /// the methods below use that index as the code number nCom, so the row order of the file
        /// defines the code numbering. Com_Sbt and Com_Tbt hold bit fields that GetDigit,
        /// MakeRange, MakeText and MakeUnit decode.
        /// </summary>
        public string[] Com_Mno = new string[Common.MaxAdrCount];      // 通信識別記号
        public string[] Com_Kmk = new string[Common.MaxAdrCount];      // 項目記号
        public int[] Com_Sbt = new int[Common.MaxAdrCount];    // 読み書き区分
        public int[] Com_Tbt = new int[Common.MaxAdrCount];    // 単位属性
        public short[] Com_Min = new short[Common.MaxAdrCount];       // 最小値
        public short[] Com_Max = new short[Common.MaxAdrCount];       // 最大値
        public short[] Com_Skc = new short[Common.MaxAdrCount];       // 初期設定値
        public short[] Com_Wrn = new short[Common.MaxAdrCount];       // 極性
        /// <summary>
        /// CreateDictionary sets every entry to true.
        /// </summary>
        public bool[] Com_Visible = new bool[Common.MaxAdrCount];  // 通信項目有効性

        /// <summary>
        /// Device numbers that RUNButtonProc sends to when synchronised start is on; rebuilt on
        /// each such call by RunItemArr_update.
        /// </summary>
        internal List<short> RunItemArr = new List<short>(); //RUN押下時、全台発信用配列

        /// <summary>
        /// The constructor leaves this null. It has to be assigned before LoadComSet, ComErrMk or
        /// KeyOperationCheck run. Monitor_end closes its port and sets it back to null.
        /// </summary>
        public ShinkoComm_V202.STDComm PCA1Com;                     // 通信オブジェクト
        public ShinkoTechChart.GraphSystemInfor _graphSystemInfor;  // グラフシステム情報
        public bool Live;
        public bool ComPortOpen;
        public bool ComPortHandle;                                  // 通信ポート有効
        public string MonitorVer;
        public bool SubDispUpdateReqCheck;
        /// <summary>
        /// Item info keyed by the Com_Kmk text of each table row, built by CreateDictionary.
        /// KeyOperationCheck looks items up here with a four-digit uppercase hex key.
        /// </summary>
        public Dictionary<string, ItemCommonInfo> ItemCommon;      // 項目共通情報
        /// <summary>
        /// Monitor words used as bit sets. AlarmCheck compares Mon1 and Mon2 with the logged alarm
        /// state. Bit 32768 of Mon1 drives KeyOperationCheck. Mon3 is refreshed from code 0xa8 by
        /// UpdateStateFlag and tested by the button handlers.
        /// </summary>
        public StateMgr Mon1_StateFlag;                             // 装置状態監視
        public StateMgr Mon2_StateFlag;                             // 機器異常監視
        public StateMgr Mon3_StateFlag;                             // 機器状態監視
        /// <summary>
        /// Seeded from codes 0xab and 0xac at the end of CreateDictionary. MakeRange tests A2Flag
        /// bits 16, 64 and 128 to widen limits, and ManualMVProc and MakeRange test A1Flag bit 256
        /// to choose the lower MV limit code.
        /// </summary>
        public StateMgr A1Flag;
        public StateMgr A2Flag;
        public bool ATFlag;
        public string SourceEqName;
        public bool ComunicationError;
        public bool UploadComunicationError;
        public bool DownloadloadComunicationError;
        public short Chart_Range_No;
        public bool ReadError;
        public bool WriteError;
        /// <summary>
        /// Set to 0 by AUTOButtonProc, and by ComErrMk when the device reports a key-operation
        /// error.
        /// </summary>
        public int setChange;                                       // ラジオボタンイベント押下有無
        public bool manualSetDuring;
        internal ComCheck Sendcomm;                                 // 通信処理
        /// <summary>
        /// Connection, protocol and input data, described at OCKTYPE. ParaCheck and Protocol_Update
        /// write into its members in place.
        /// </summary>
        internal OCKTYPE OCK;
        internal bool ReadStat;
        internal ERDFs RDFStat;
        internal OnlineStatus OnlineStat;
        internal string Mon_PV;
        internal string Mon_SV;
        internal string Mon_MV;
        internal bool DataConnect;
        #endregion
        #region プロパティ
        public bool ForceEnd
        {
            get { return _bForceEnd; }
            set { _bForceEnd = value; }
        }
        public SystemXML SystemXML
        {
            get { return _systemXML; }
        }
        public AlarmHistory AlarmHistory
        {
            get { return _alarmHistory; }
        }
        public string LoggingDir
        {
            get { return _szLoggingDir; }
            set { _szLoggingDir = value; }
        }
        public string SetDataDir
        {
            get { return _szSetDataDir; }
            set { _szSetDataDir = value; }
        }
        public string ChartDataDir
        {
            get { return _szChartDataDir; }
            set { _szChartDataDir = value; }
        }
        /// <summary>
        /// 受信スレッドの状態
        /// </summary>
        public EThreadState ThreadReadState
        {
            // Reports Processing while a read thread object is held. Otherwise it reports Abort if
            // the last finished thread aborted, and End in every other case. ReadCancel polls this
            // value until it leaves Processing.
            get
            {
                if (_threadRead != null)
                {
                    return EThreadState.Processing;
                }
                if (_bReadAbort)
                {
                    return EThreadState.Abort;
                }
                return EThreadState.End;
            }
        }
        #endregion
        #region コンストラクタ
        // コンストラクタ
        public TaskMgr()
        {
            // All state managers are created up front, so later methods can set IntData or test
            // bits without null checks.
            Mon1_StateFlag = new StateMgr();
            Mon2_StateFlag = new StateMgr();
            Mon3_StateFlag = new StateMgr();
            A1Flag = new StateMgr();
            A2Flag = new StateMgr();
            _alarmState = new StateMgr();
            _alarm1State = new StateMgr();
            // 00040:パラメータファイル管理インスタンス生成
            _systemXML = new SystemXML();
            // 00100:履歴管理インスタンス生成
            _alarmHistory = new AlarmHistory();
            // Sendcomm gets this manager; the button handlers, UpdateStateFlag and
            // KeyOperationCheck use it for single-item reads and writes.
            this.Sendcomm = new ComCheck(this);
        }

        #endregion
        #region "-- IDisposable メンバ --"

        public void Dispose()
        {
        }

        #endregion

        #region "-- ユーザ処理 --"
        /// <description>
        /// システム終了
        /// </description>
        public void Monitor_end()
        {
            // Shuts down in order: save the parameter file, stop the periodic reading thread, then
            // close the port, so the thread is asked to stop before its port goes away. An
            // exception is shown in a message box titled with this method's name instead of being
            // thrown.
            try
            {
                // Written first; if this throws, the thread and the port are left running and the
                // message box reports the error.
                this.SystemXML.Write();
                // 定期受信スレッド 終了
                ThreadRegularReadingEnd();
                // The null check lets Monitor_end run when no communication object was assigned,
                // or again after an earlier call cleared it.
                if (PCA1Com != null)
                {
                    this.PCA1Com.PortClose();
                    PCA1Com = null;
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <description>
        /// コマンド辞書の名称と順番を取得
        /// </description>
        public void CreateDictionary()
        {
            int i;                                  //カウンター
            // The tables cannot be built without the data file, so the method shows a message and
            // ends the process with exit code 0.
            if (File.Exists(Common.DataFile))
            {
                i = 0;                              //カウンター初期化
                // Each CSV row fills one slot of the Com_ arrays: columns 2 and 3 are parsed as
                // hex into Com_Sbt and Com_Tbt, and columns 4 to 7 as decimal shorts. A row with
                // fewer than eight fields, a bad number, or more rows than the arrays hold makes
                // an exception escape this method.
                using (TextFieldParser tfp = new TextFieldParser(Common.DataFile))
                {
                    tfp.Delimiters = new string[] { "," };
                    while (!tfp.EndOfData)
                    {
                        string[] lstItems = tfp.ReadFields();
                        Com_Mno[i] = lstItems[0];
                        Com_Kmk[i] = lstItems[1];
                        Com_Sbt[i] = API.ConvHexToInt(lstItems[2]);
                        Com_Tbt[i] = API.ConvHexToInt(lstItems[3]);
                        Com_Min[i] = short.Parse(lstItems[4]);
                        Com_Max[i] = short.Parse(lstItems[5]);
                        Com_Skc[i] = short.Parse(lstItems[6]);
                        Com_Wrn[i] = short.Parse(lstItems[7]);
                        i++;
                    }
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.msg014, Properties.Resources.msg000);
                Environment.Exit(0);
            }

            // Every index below MaxAdrCount is registered here. The file therefore needs that many
            // rows with distinct Com_Kmk values; a missing row leaves a null key and a repeated
            // one gives a duplicate, and Dictionary.Add throws in both cases.
            ItemCommon = new Dictionary<string, ItemCommonInfo>();

            ushort j = 0;
            for (j = 0; j < Common.MaxAdrCount; j++)                     //174個,0開始
            {
                ItemCommon.Add(Com_Kmk[j], new ItemCommonInfo(j, Com_Sbt[j], Com_Tbt[j], Com_Min[j], Com_Max[j], Com_Skc[j]));
                Com_Visible[j] = true;              //通信設定項目数有効
            }

            // The online read list decides which keys the value dictionaries get. Its protocol 0
            // form and its block form expand to the same codes: 0x0b–0x40, 0x48–0x59, 0x7f–0x8c
            // for 16×16 hundreds/tens pairs, the 0x8d–0x9f groups, and 0xa0–0xac. The key set
            // therefore does not depend on the protocol selected at this point.
            List<ComRWInf> ItemList = GetItemList(EListType._OnlineRD);
            foreach (ComRWInf item in ItemList.ToList())
            {
                // DataNo is the count minus one, so the loop runs DataNo + 1 times over
                // consecutive codes. A block entry for 0x2c with DataNo 13 adds keys for codes
                // 0x2c to 0x39.
                for (int ii = 0; ii <= item.DataNo; ii++) //項目個数分ループ
                {
                    ushort nCom = (ushort)(item.nCom + ii);
                    string szkmk = Common.GetDicKey(nCom, item.hundredsDigit, item.tensDigit);
                    // Each key goes into the eight short dictionaries with the Com_Skc default,
                    // and into DataEmpty as false. Add throws if CreateDictionary is called a
                    // second time on the same instance, because the keys already exist.
                    DataRD.Add(szkmk, Com_Skc[nCom]);        //DataRDに各項目と読込データ初期値設定
                    DataDefaut.Add(szkmk, Com_Skc[nCom]);        //DataRDに各項目と読込データ初期値設定
                    DataTemporary.Add(szkmk, Com_Skc[nCom]);        //DataRDに各項目と読込データ初期値設定
                    DataTemporary1.Add(szkmk, Com_Skc[nCom]);        //DataRDに各項目と読込データ初期値設定
                    DataCopy.Add(szkmk, Com_Skc[nCom]);        //DataRDに各項目と読込データ初期値設定
                    DataScreenSetting.Add(szkmk, Com_Skc[nCom]);
                    DataSetDisplay.Add(szkmk, Com_Skc[nCom]);
                    DataRead.Add(szkmk, Com_Skc[nCom]);
                    DataEmpty.Add(szkmk, false);
                }
            }

            // Codes 0xab and 0xac lie inside the 0xaa–0xac group added above, so both lookups
            // succeed, and the flags start from the table defaults.
            A1Flag.IntData = DataRD[Common.GetDicKey(0xab, 0, 0)];
            A2Flag.IntData = DataRD[Common.GetDicKey(0xac, 0, 0)];

        }
        /// <description>
        /// 制御仕様の読込
        /// </description>
        public void LoadComSet(short protocol, string Port, string Speed, Parity Parity, string Databit, StopBits Stopbit, short Timeout, short Sendwait)
        {
            // Pushes the settings into PCA1Com and requires PCA1Com to be assigned. The port is
            // closed before it is switched to another name and closed again at the end, so a
            // successful call leaves the port closed with ComPortHandle set to true.
            try
            {
                // These setters run only when the value differs; TimeOut and Sendwait below are
                // assigned every time.
                if (PCA1Com.SelectProtocol != protocol)
                    PCA1Com.SelectProtocol = protocol;
                if (PCA1Com.Parity != Parity)
                    PCA1Com.Parity = Parity;
                if (PCA1Com.BaudRate != Speed)
                    PCA1Com.BaudRate = Speed;
                if (PCA1Com.DataBit != Databit)
                    PCA1Com.DataBit = Databit;
                if (PCA1Com.StopBit != Stopbit)
                    PCA1Com.StopBit = Stopbit;
                PCA1Com.TimeOut = Timeout;
                PCA1Com.Sendwait = Sendwait;
                if (PCA1Com.Port != Port)
                {
                    PCA1Com.PortClose();
                    PCA1Com.Port = Port;
                }
                // The port is closed even when its name did not change, so a port that was open is
                // closed after this call.
                PCA1Com.PortClose();
                ComPortHandle = true;
            }
            catch (Exception)
            {
                // The failure is handled only when the Visual Basic Err object reports 8012: the
                // port is opened and closed once, and ComPortHandle ends true. Other failures are
                // caught here and leave ComPortHandle as it was.
                if (Information.Err().Number == 8012)
                {
                    ComPortHandle = false;
                    PCA1Com.PortOpen(); PCA1Com.PortClose();
                    ComPortHandle = true;
                }
            }
        }
        /// <description>
        /// プロトコルを変更した時にプロトコル判断変数を更新
        /// </description>
        public void Protocol_Update(bool USBFlg = false)
        {
            // Fills OCK.Protcol from OCK.Com.Protocol. When USBFlg is true it uses the fixed USB
            // set instead and returns before the protocol number is read.
            if (USBFlg)
            {
                OCK.Protcol.SubCode = API.ConvByteToString(0x20);
                OCK.Protcol.ReadCode = API.ConvByteToString(0x20);//データ読出し　
                OCK.Protcol.WriteCode = API.ConvByteToString(0x50);//データ書込み　
                OCK.Protcol.BlkReadCode = API.ConvByteToString(0x24);//アドレス読出し　
                OCK.Protcol.BlkWriteCode = API.ConvByteToString(0x54);//アドレス書込み　
                OCK.Protcol.Datanum = "";   //データ数
                OCK.Protcol.Bytenum = "";   //バイト数
                return;
            }

            // Protocol 0 and the default share the subcode and single read/write characters, but
            // differ in block codes and count strings. Protocols 2 and 3 use two-digit hex
            // function strings. Any other value, such as 1, gets the same codes as the USB case.
            switch (OCK.Com.Protocol)           //プロトコル区分により切替
            {
                // Here the block codes equal the single-item codes and both count strings are
                // filled. For protocol 0, GetItemList and GetBlockInf build one entry per code.
                case 0:                         //RELAYCOMMANDプロトコル
                    OCK.Protcol.SubCode = API.ConvByteToString(0x20);
                    OCK.Protcol.ReadCode = API.ConvByteToString(0x20);//データ読出し　
                    OCK.Protcol.WriteCode = API.ConvByteToString(0x50);//データ書込み　
                    OCK.Protcol.BlkReadCode = API.ConvByteToString(0x20);//アドレス読出し　
                    OCK.Protcol.BlkWriteCode = API.ConvByteToString(0x50);//アドレス書込み　
                    OCK.Protcol.Datanum = "0001";   //データ数
                    OCK.Protcol.Bytenum = "02";   //バイト数
                    break;
                // Uses the same function strings as protocol 3; protocol 2 sets SubCode to "00"
                // and leaves Bytenum empty, while protocol 3 leaves SubCode empty and sets Bytenum
                // to "02".
                case 2:                         //MODBUSプロトコル
                    OCK.Protcol.SubCode = "00";
                    OCK.Protcol.ReadCode = "03";  //データ読出し　
                    OCK.Protcol.WriteCode = "06";//データ書込み　
                    OCK.Protcol.BlkReadCode = "03";//アドレス読出し　
                    OCK.Protcol.BlkWriteCode = "10";//アドレス書込み　
                    OCK.Protcol.Datanum = "0001";   //データ数
                    OCK.Protcol.Bytenum = "";   //バイト数
                    break;
                case 3:                         //I-NETプロトコル
                    OCK.Protcol.SubCode = "";
                    OCK.Protcol.ReadCode = "03";  //データ読出し　
                    OCK.Protcol.WriteCode = "06";//データ書込み　
                    OCK.Protcol.BlkReadCode = "03";//アドレス読出し　
                    OCK.Protcol.BlkWriteCode = "10";//アドレス書込み　
                    OCK.Protcol.Datanum = "0001";   //データ数
                    OCK.Protcol.Bytenum = "02";   //バイト数
                    break;
                default:                         //初期値：RELAYCOMMANDプロトコル
                    OCK.Protcol.SubCode = API.ConvByteToString(0x20);
                    OCK.Protcol.ReadCode = API.ConvByteToString(0x20);//データ読出し　
                    OCK.Protcol.WriteCode = API.ConvByteToString(0x50);//データ書込み　
                    OCK.Protcol.BlkReadCode = API.ConvByteToString(0x24);//アドレス読出し　
                    OCK.Protcol.BlkWriteCode = API.ConvByteToString(0x54);//アドレス書込み
                    OCK.Protcol.Datanum = "";   //データ数
                    OCK.Protcol.Bytenum = "";   //バイト数
                    break;
            }
        }
        /// <description>
        /// 2進数->10進数変換
        /// </description>
        public long BinToDec(string Value)
        {
            // Parses text made of 0 and 1 characters as base 2; for example "101" gives 5, and any
            // other character throws FormatException.
            return Convert.ToInt64(Value, 2);
        }

        /// <description>
        /// 10進数->2進数変換
        /// </description>
        public string DecToBin(long Value)
        {
            // Returns base-2 text without leading zeros: 12 gives "1100" and 0 gives "0". A
            // negative value gives its 64-character two's-complement form.
            return Convert.ToString(Value, 2);
        }

        /// <description>
        /// 左ビットローテート
        /// </description>
        public long RollLeft(long Value, byte n)
        {
            // Works on the binary text. When the text is longer than n + 1 characters, the API.Mid
            // part from position n + 1 is joined with n zero characters and parsed back; otherwise
            // the result is 0.
            string szBin = null;
            long lDec = 0;

            szBin = DecToBin(Value);
            if ((n + 1) < szBin.Length)
            {
                szBin = API.Mid(szBin, n + 1) + new string('0', n);
                lDec = BinToDec(szBin);
            }

            return lDec;
        }

        /// <description>
        /// 右ビットローテート
        /// </description>
        public long RollRight(long Value, byte n)
        {
            // Shifts right by dropping the last n binary digits; RollRight(0x300, 8) turns
            // "1100000000" into "11", which is 3. When n is at least the text length the result is
            // 0, and n = 0 returns the value unchanged, which GetDigit relies on to read a masked
            // field without shifting.
            string szBin = null;
            long lDec = 0;

            szBin = DecToBin(Value);
            if (n < szBin.Length)
            {
                szBin = szBin.Substring(0, szBin.Length - n);
                lDec = BinToDec(szBin);
            }

            return lDec;
        }
        /// <summary>
        /// プロトコルに合致したアドレス表記を行う
        /// </summary>
        /// <param name="nNo">機器番号（レイアウト用）</param>
        public string GetEqAddr(int nNo)
        {
            // Protocol 0 addresses a device by one character whose code is 0x20 plus the number,
            // so device 1 gives character 0x21. Other protocols use two lowercase hex digits, so
            // device 10 gives "0a".
            if (OCK.Com.Protocol == 0)
            {
                return API.ConvByteToString((byte)(0x20 + nNo));  //通信機器0番アドレスから" "
            }
            else
            {

                return string.Format("{0:x2}", nNo);
            }
        }
        /// <summary>
        /// 受信中止（画面下部メッセージ消去）
        /// </summary>
        public void ReadCancel(int nEqNo, EListType itemlist = EListType._OnlineRD)
        {
            // Starts a read of the chosen list with the loading display, then waits in 100 ms
            // steps with DoEvents so the window stays responsive. The wait ends once
            // ThreadReadState leaves Processing.
            UploadComunicationError = false;
            ThreadReadStart(nEqNo, GetItemList(itemlist), true);

            while (ThreadReadState == EThreadState.Processing)
            {
                // スレッドが終了するまで待つ
                System.Threading.Thread.Sleep(100);
                System.Windows.Forms.Application.DoEvents();

            }

            // After an aborted read or an upload error, the data is marked unread and no-file, and
            // the connection offline. UploadComunicationError is cleared so the next call starts
            // from false.
            if (ThreadReadState == EThreadState.Abort || UploadComunicationError)
            {
                UploadComunicationError = false;
                ReadStat = false;
                RDFStat = ERDFs._NoneFile;
                OnlineStat = OnlineStatus._Offline;
            }
        }
        /// <summary>
        /// 機器に設定されているポートが有効かをチェック
        /// </summary>
        /// <param name="szSetPort">機器設定ポート</param>
        /// <returns>true:該当するポートが存在　false:該当するポートが存在しない</returns>
        public bool ComHandleChk(string szSetPort)
        {
            // Compares the name case-sensitively with the names from SerialPort.GetPortNames. A
            // missing port sets ComPortHandle to false, but a found port leaves ComPortHandle
            // unchanged.
            string[] lstPortNames = SerialPort.GetPortNames();

            foreach (string stritem in lstPortNames.ToList())
            {
                if (szSetPort == stritem)
                {
                    return true;
                }
            }
            ComPortHandle = false;
            return false;
        }

        /// <summary>
        /// 通信スレッド 開始
        /// </summary>
        public void ThreadRegularReadingStart()
        {
            // Each call creates and starts a new periodic reading thread object;
            // ThreadRegularReadingEnd stops the one created last.
            _threadRegularReading = new ThreadRegularReading(this);
            _threadRegularReading.ProcStart();
        }

        /// <summary>
        /// 通信スレッド 終了
        /// </summary>
        public void ThreadRegularReadingEnd()
        {
            // The reference is kept after ProcEnd, so a second call reaches ProcEnd on the same
            // object again.
            if (_threadRegularReading != null)
            {
                _threadRegularReading.ProcEnd();
            }
        }

        /// <summary>
        /// 受信スレッド 開始
        /// </summary>
        /// <param name="nReadEqNo">機器番号</param>
        /// <param name="lstReadItems">受信項目リスト</param>
        public void ThreadReadStart(int nReadEqNo, List<ComRWInf> lstReadItems, bool bReadDisp = true)
        {
            // Only one read thread is held at a time. A running one is ended first, which restores
            // the display flags, and they are turned off again below for the new read.
            ThreadReadEnd();
            // Main and sub display updates stay off while this thread runs; ThreadReadEnd or
            // _threadRead_OnComplete turns them back on.
            MainDispEnable = false;
            SubDispEnable = false;
            // A fresh ThreadRead is made for every read; LoadingDisp, the parameters and the
            // completion handler are set before ReadStart is called.
            _threadRead = new ThreadRead(this);
            _bReadAbort = false;
            _threadRead.LoadingDisp = bReadDisp;
            _threadRead.SetParameter(nReadEqNo, lstReadItems);
            // The handler is attached before ReadStart, so a completion raised during ReadStart
            // still clears _threadRead and restores the flags.
            _threadRead.OnComplete += new EventHandler(_threadRead_OnComplete);
            ComunicationError = false;
            _threadRead.ReadStart();

        }

        /// <summary>
        /// 受信スレッド 終了
        /// </summary>
        public void ThreadReadEnd()
        {
            // Stops a running read: the completion handler is detached first so it does not also
            // run for the aborted thread, then the thread is aborted and the flags are restored
            // here. _bReadAbort is left unchanged, so ThreadReadState afterwards shows Abort only
            // if an earlier read set it.
            if (_threadRead != null)
            {
                // A new EventHandler over the same method compares equal to the one added earlier,
                // so -= removes that subscription.
                _threadRead.OnComplete -= new EventHandler(_threadRead_OnComplete);
                _threadRead.ReadAbort();
                _threadRead = null;
                SubDispUpdateReq = true;              //サブ更新
                MainDispEnable = true;                     //メイン更新
                SubDispEnable = true;           //サブ更新
                // Clears a pending key-operation read so KeyOperationCheck can start a new one.
                if (_nKeyOpeClearEqNo >= 0)
                {
                    _nKeyOpeClearEqNo = -1;
                }
             }
        }
        /// <summary>
        /// 受信スレッド 完了
        /// </summary>
        private void _threadRead_OnComplete(object sender, EventArgs e)
        {
            // Runs when the thread raises OnComplete. The abort result is saved before the
            // reference is dropped, because ThreadReadState reads _bReadAbort once _threadRead is
            // null.
            _bReadAbort = _threadRead.Abort;
            // The handler detaches itself, so the finished thread object keeps no reference back
            // to this manager.
            _threadRead.OnComplete -= new EventHandler(_threadRead_OnComplete);
            _threadRead = null;
            SubDispUpdateReq = true;              //サブ更新
            MainDispEnable = true;                     //メイン更新
            SubDispEnable = true;           //サブ更新
            if (_nKeyOpeClearEqNo >= 0)
            {
                _nKeyOpeClearEqNo = -1;
            }

        }
        public void RunItemArr_update()
        {
            // Adds only the connected device number, and only when DataConnect is true. With
            // DataConnect false the list stays empty, and a synchronised RUN sends nothing.
            RunItemArr.Clear();                                                // 配列初期化

            if (DataConnect)                                                 //接続のみ発信する
                RunItemArr.Add((short)OCK.ConnectNo);

        }
        /// <summary>
        /// 画面印刷
        /// </summary>
        /// <param name="sender">起動したフォーム</param>
        public void Printset(object sender)
        {
            // Prints a screenshot of the given form: capture it to the clipboard, show the print
            // dialog, then a preview from which the user prints. A sender that is not a Form, an
            // empty clipboard or a cancelled dialog ends the method without printing; exceptions
            // are shown in a message box.
            try
            {
                Form fm = sender as Form;
                if (fm == null)
                {
                    return;
                }
                // 強制的に最前面表示
                bool bTopMost = fm.TopMost;                             // 元の状態を保存
                // The form is forced on top and repainted so the capture shows it in front. Its
                // earlier TopMost value is restored right after the key press.
                fm.TopMost = true;
                fm.Refresh();
                Thread.Sleep(40);
                // In SendKeys syntax % means Alt, so this sends Alt+Print Screen, which puts the
                // active window image on the clipboard. The sleeps give the repaint and the
                // clipboard time to settle.
                SendKeys.SendWait("%{PRTSC}");
                fm.TopMost = bTopMost;
                Thread.Sleep(100);

                // クリップボードからスクリーンショットを取得
                _printScreen = null;
                // _printScreen is cleared first, so a failed capture cannot reuse an image from an
                // earlier call.
                if (Clipboard.ContainsImage())
                {
                    _printScreen = Clipboard.GetData(DataFormats.Bitmap) as Image;
                }
                if (_printScreen == null)
                {
                    return;
                }

                using (PrintDocument printDocument = new PrintDocument())
                {
                    // 仮でA4横サイズを選択
                    printDocument.DefaultPageSettings.Landscape = true;     // プリンタの印刷用紙サイズ
                    // A4 is chosen only if the printer lists it; otherwise the printer's default
                    // paper size stays. The page is landscape either way.
                    foreach (PaperSize paperSize in printDocument.PrinterSettings.PaperSizes)
                    {
                        if (paperSize.Kind == PaperKind.A4)
                        {
                            printDocument.DefaultPageSettings.PaperSize = paperSize;
                            break;
                        }
                    }

                    // PageSettings margins are given in hundredths of an inch.
                    printDocument.DefaultPageSettings.Margins.Top = 20;     // プリンタの印刷用紙余白 上
                    printDocument.DefaultPageSettings.Margins.Bottom = 20;  // プリンタの印刷用紙余白 下
                    printDocument.DefaultPageSettings.Margins.Left = 30;    // プリンタの印刷用紙余白 左
                    printDocument.DefaultPageSettings.Margins.Right = 20;   // プリンタの印刷用紙余白 右
                    using (PrintDialog printDialog = new PrintDialog())
                    {
                        // 印刷ダイアログを表示させる
                        printDialog.Document = printDocument;
                        // Current page, page ranges and selection are disabled, and the range is
                        // fixed at 1 to MAX_PAGE_COUNT, because a single image is printed.
                        printDialog.AllowCurrentPage = false;           // "現在のページ"
                        printDialog.AllowSomePages = false;             // "ページ指定"
                        printDialog.AllowSelection = false;             // "選択されたページ"
                        // 必要なページ数に更新する
                        printDialog.PrinterSettings.MinimumPage = 1;    // 印刷最小ページ数               
                        printDialog.PrinterSettings.MaximumPage = MAX_PAGE_COUNT;    // 印刷最大ページ数
                        printDialog.PrinterSettings.FromPage = 1;       // 印刷対象開始ページ
                        printDialog.PrinterSettings.ToPage = 1;         // 印刷対象最終ページ
                        printDialog.UseEXDialog = true;

                        // The dialog's Document is printDocument, so the printer, copy count and
                        // collation chosen here become the document's own settings.
                        if (printDialog.ShowDialog(fm) != DialogResult.OK)
                        {
                            return;
                        }
                        // Sets the starting page for doc_PrintPage. With the other range options
                        // disabled above, the dialog offers all pages, which prints page 1 to 1.
                        switch (printDialog.PrinterSettings.PrintRange)
                        {
                            case PrintRange.AllPages:           // すべてのページ
                                _pageNumber = 1;
                                printDocument.PrinterSettings.FromPage = 1;
                                printDocument.PrinterSettings.ToPage = 1;
                                break;
                            case PrintRange.CurrentPage:        // 現在のページ
                                _pageNumber = 1;
                                printDocument.PrinterSettings.FromPage = 1;
                                printDocument.PrinterSettings.ToPage = 1;
                                break;
                            case PrintRange.Selection:          // 選択されたページ
                                _pageNumber = 2;
                                printDocument.PrinterSettings.FromPage = 2;
                                printDocument.PrinterSettings.ToPage = 3;
                                break;
                            case PrintRange.SomePages:          // ページ指定
                                // Uses the start page that the dialog settings hold.
                                _pageNumber = printDialog.PrinterSettings.FromPage;
                                break;
                        }
                    }

                    // 印刷のイベントに関連付け
                    printDocument.BeginPrint += doc_BeginPrint;
                    // The handlers are attached only while the preview is shown. Printing from the
                    // preview runs BeginPrint again, which restarts the copy count.
                    printDocument.PrintPage += doc_PrintPage;

                    using (PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog())
                    {
                        // 印刷プレビュー
                        printPreviewDialog.Document = printDocument;
                        printPreviewDialog.StartPosition = FormStartPosition.CenterScreen;
                        // The preview is modal on the form and printing happens from inside it, so
                        // the document is disposed only after the preview closes.
                        printPreviewDialog.Size = new Size(40, 60);
                        printPreviewDialog.ShowIcon = false;            // 左上のアイコン非表示
                        printPreviewDialog.ShowDialog(fm);
                    }

                    // 印刷イベント解除
                    printDocument.BeginPrint -= doc_BeginPrint;
                    // Detached before the using block disposes the document.
                    printDocument.PrintPage -= doc_PrintPage;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// 印刷開始イベント（プレビュー・印刷のたびに1部目から数える）
        /// </summary>
        private void doc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Runs at the start of every print or preview pass, so a preview followed by a print
            // both begin at copy 1.
            _copyNumber = 1;
        }

        /// <summary>
        /// 各ページ印刷イベント
        /// </summary>
        /// <param name="sender">印刷イベント</param>
        /// <param name="e">印刷イベント</param>
        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // 印刷範囲指定
            Rectangle rectSrc = new Rectangle(0, 0, _printScreen.Width, _printScreen.Height);
            // The image is scaled from its full pixel size into a fixed 1024 by 768 rectangle at
            // offset (80, 30), whatever paper size was chosen.
            Rectangle rectDst = new Rectangle(80, 30, 1024, 768);     // マージンを調整して1ページに収まるようにする
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;  // 補間モードを設定する
            // The same screenshot is drawn on every page; the counters below only decide whether
            // PrintPage is called again.
            e.Graphics.DrawImage(_printScreen, rectDst, rectSrc, GraphicsUnit.Pixel);

            // 複数ページ用処理
            // 第1ページから順番に印刷する（ページごとが書き出し→コピー部数）
            if (e.PageSettings.PrinterSettings.Collate)
            {
                // 最終指定ページ判定
                if (_pageNumber < e.PageSettings.PrinterSettings.ToPage)
                {
                    // Collated printing repeats the set FromPage..ToPage until Copies sets are
                    // done. For FromPage 1, ToPage 1 and Copies 2, the first call sees page 1 =
                    // ToPage and copy 1 < 2, so it restarts at page 1 as copy 2; the second call
                    // sets HasMorePages false.
                    e.HasMorePages = true;
                    _pageNumber++;
                }
                else
                {
                    // コピー数判定
                    if (_copyNumber < e.PageSettings.PrinterSettings.Copies)
                    {
                        e.HasMorePages = true;
                        _pageNumber = e.PageSettings.PrinterSettings.FromPage;
                        _copyNumber++;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                }
            }
            // 全部数印刷したあと次ページ印刷する（コピー枚数が書き出し回数）
            else
            {
                // Uncollated printing repeats each page Copies times before moving on. With ToPage
                // 1 and Copies 3 the calls run at copy 1, 2 and 3, giving three sheets of the same
                // page.
                if (_copyNumber < e.PageSettings.PrinterSettings.Copies)
                {
                    e.HasMorePages = true;
                    _copyNumber++;
                }
                else
                {
                    // After the last copy of a page, the copy count restarts at 1 for the next
                    // page.
                    if (_pageNumber < e.PageSettings.PrinterSettings.ToPage)
                    {
                        e.HasMorePages = true;
                        _copyNumber = 1;
                        _pageNumber++;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                }
            }
        }

        /// <summary>
        /// ATで使うサブルーチン
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        public void ATButtonProc(int nEqNo)
        {
            // Reads code 0xa8 from the device first, so the checks below use the current state and
            // not the last cached value.
            UpdateStateFlag(nEqNo);
            // Nothing is written when BitOFFCheck(8) or BitONCheck(2) is true. Otherwise
            // BitONCheck(4) picks the value for code 0x0e: "0000" when bit 4 is on and "0001" when
            // it is off.
            if (Mon3_StateFlag.BitOFFCheck(8)) //外部機能接続不可能
            {
                return;
            }
            if(Mon3_StateFlag.BitONCheck(2))     //AT実行禁止
            {
                return;
            }

            string szbuf = string.Empty;

            // AT実行中
            if (Mon3_StateFlag.BitONCheck(4))
            {
                szbuf = "0000";
            }
            // 制御中
            else
            {
                szbuf = "0001";
            }

            Sendcomm.OneItemWrite(nEqNo, 0x0e, 0, 0, 0, szbuf, true);
        }

        /// <summary>
        /// RUNで使うサブルーチン
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        public void RUNButtonProc(int nEqNo)
        {
            // With synchronised start on, nEqNo is ignored and RUNButtonProcCore runs for each
            // number in RunItemArr; otherwise it runs for nEqNo alone.
            if(_systemXML.Paramater.SyncRunStart)
            {
                RunItemArr_update();                //全台発信先を取得
                for (int i = 0; i < RunItemArr.Count; i++)
                {
                    RUNButtonProcCore(RunItemArr[i]);
                }
            }
            else
            {
                RUNButtonProcCore(nEqNo);
            }
        }

        /// <summary>
        /// Does not call UpdateStateFlag, so it tests Mon3_StateFlag as last refreshed. It returns
        /// when bit 8 or bit 2 is on, and otherwise writes "0001" to code 0x42.
        /// </summary>
        private void RUNButtonProcCore(int nEqNo)
        {
            if (Mon3_StateFlag.BitONCheck(8))     //外部機能接続不可能
            {
                return;
            }
            if (Mon3_StateFlag.BitONCheck(2))     //AT実行禁止
            {
                return;
            }
            // PC実行指令
            Sendcomm.OneItemWrite(nEqNo, 0x42, 0, 0, 0, "0001");
        }

        /// <summary>
        /// STOPで使うサブルーチン
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        public void STOPButtonProc(int nEqNo)
        {
            // Tests the cached Mon3_StateFlag without refreshing it. A cleared bit 8 or a set bit
            // 2 returns without writing; otherwise "0000" goes to code 0x42.
            if (Mon3_StateFlag.BitOFFCheck(8))     //外部機能接続不可能
            {
                return;
            }
            if (Mon3_StateFlag.BitONCheck(2))     //AT実行禁止
            {
                return;
            }
            // PC運転解除
            Sendcomm.OneItemWrite(nEqNo, 0x42, 0, 0, 0, "0000");
        }

        /// <summary>
        /// HOLDで使うサブルーチン
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        public void HOLDButtonProc(int nEqNo)
        {
            // Tests the cached Mon3_StateFlag and returns when bit 8 is off. Bit 16 picks the
            // target: when it is set "0001" goes to code 0x42, and when it is clear "0001" goes to
            // code 0x43.
            if (Mon3_StateFlag.BitOFFCheck(8))     //外部機能接続不可能
            {
                return;
            }
            if (Mon3_StateFlag.BitONCheck(16))
            {
                Sendcomm.OneItemWrite(nEqNo, 0x42, 0, 0, 0,"0001");
            }
            else
            {
                Sendcomm.OneItemWrite(nEqNo, 0x43, 0, 0, 0, "0001");
            }
        }

        /// <summary>
        /// ADVで使うサブルーチン
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        public void ADVButtonProc(int nEqNo)
        {
            // Writes "0001" to code 0x44 unless bit 8 of the cached Mon3_StateFlag is off.
            if (Mon3_StateFlag.BitOFFCheck(8))     //外部機能接続不可能
            {
                return;
            }
            Sendcomm.OneItemWrite(nEqNo, 0x44, 0, 0, 0, "0001");
        }



        /// <summary>
        /// BADVで使うサブルーチン
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        public void BADVButtonProc(int nEqNo)
        {
            // Writes "0001" to code 0x45 unless bit 8 of the cached Mon3_StateFlag is off.
            if (Mon3_StateFlag.BitOFFCheck(8))     //外部機能接続不可能
            {
                return;
            }
            Sendcomm.OneItemWrite(nEqNo, 0x45, 0, 0, 0, "0001");
        }

        /// <summary>
        /// "AUTO/MANUAL"選択処理のサブルーチン
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        public void AUTOButtonProc(int nEqNo)
        {
            // After a fresh state read, writes to code 0x0b the opposite of bit 2: "0000" when the
            // bit is set and "0001" when it is clear.
            UpdateStateFlag(nEqNo);     //外部AUTOMANUALボタン状態追加
            setChange = 0;          //ラジオボタンイベント押下有無
            string szbuf;
            // AUTO→MANUAL
            if (Mon3_StateFlag.BitONCheck(2))
            {
                szbuf = "0000";
            }
            // MANUAL→AUTO
            else
            {
                szbuf = "0001";
            }
            // Display updates are turned off before the write, and this method does not turn them
            // back on. They stay off until something resets MainDispEnable and SubDispEnable, such
            // as the end of a read thread.
            MainDispEnable = false;
            SubDispEnable = false;
            Sendcomm.OneItemWrite(nEqNo, 0x0b, 0, 0, 0, szbuf, true);
        }

        /// <summary>
        /// "PTN LINK"ラベル－設定ダイアログ起動処理のサブルーチン
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        /// <param name="owner">呼び出し元オブジェクト</param>
        public void PTNLableProc(int nEqNo, Control owner)
        {
            // Opens the value dialog for code 0x3F with its current DataRD value, modal on owner.
            // A fresh state read with bit 8 or bit 2 set returns without opening it.
            string dmykmk = string.Empty;
            RANGE WorkRange = default(RANGE);

            UpdateStateFlag(nEqNo);
            if (Mon3_StateFlag.BitONCheck(8))    // 外部機能接続不可能
            {
                return;
            }
            if (Mon3_StateFlag.BitONCheck(2))    // AT実行禁止
            {
                return;
            }

            // The code number is also the index into the Com_ arrays, so Com_Min and Com_Max at
            // 0x3F are that item's table limits.
            ushort nCom = 0x3F;      // COM番号
            dmykmk = Common.GetDicKey(0x3F, 0, 0);

            WorkRange.Lower = Com_Min[nCom];              // 下限値
            WorkRange.Upper = Com_Max[nCom];              // 上限値

            formSettingDisp f = new formSettingDisp(this);
            f.DispMode = formSettingDisp.EDispMode.VALUE;
            f.EqNo = nEqNo;
            f.nCom = nCom;
            f.hundredsDigit = 0;
            f.tensDigit = 0;
            f.CurrentValue = DataRD[dmykmk];   
            f.ShowDialog(owner);
        }

        /// <summary>
        /// メイン画面の"MV"ラベルの処理のサブルーチン
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        /// <param name="owner">呼び出し元オブジェクト</param>
        public void ManualMVProc(int nEqNo, Control owner)
        {
            // Opens the value dialog for code 0x0c, modal on owner. It returns unless bit 2 of the
            // freshly read Mon3_StateFlag is on.
            string dmykmk = string.Empty;
            RANGE WorkRange = default(RANGE);
            UpdateStateFlag(nEqNo);
            if (Mon3_StateFlag.BitOFFCheck(2))    // MANUAL以外の場合、動作しない
            {
                return;
            }
            ushort nCom = 0x0c;      // COM番号
            int EndPt, StPt;
            short PTN_No;
            string kmk_ptn = string.Empty;
            // Code 0xa5 packs two numbers into one value: the low 4 bits give StPt and bits 4 to 7
            // give EndPt. For 0x35, StPt is 5 and EndPt is 0x30 shifted right by 4, which is 3;
            // without bit 8, EndPt is set to 0.
            if (Mon3_StateFlag.BitONCheck(8))
            {
                kmk_ptn = Common.GetDicKey(0xa5, 0, 0);
                PTN_No = DataRD[kmk_ptn];
                StPt = PTN_No & 0x0F;
                EndPt = PTN_No & 0xF0;
                EndPt = (int)RollRight(EndPt, 4);
                // The shared _nEndPT changes only on this branch.
                _nEndPT = StPt;                              // 変化点の個数
            }
            else
            {
                kmk_ptn = Common.GetDicKey(0xa5, 0, 0);
                PTN_No = DataRD[kmk_ptn];
                StPt = PTN_No & 0x0F;
                EndPt = 0;
            }
            // The stored value is turned into decimal text and that text is parsed as hex, so a
            // stored 12 becomes Range_No 0x12, which is 18. Range_No then serves as the hundreds
            // digit of the keys for codes 0x97 to 0x99.
            ushort Range_No = ushort.Parse(Convert.ToString(DataRD[Common.GetDicKey(0x8c, StPt, EndPt)]), System.Globalization.NumberStyles.HexNumber);      // レンジ番号
            float fMvUpper;
            float fMvLower;
            // The upper MV limit comes from code 0x97. The lower limit is the negated value of
            // code 0x99 when A1Flag bit 256 is on, otherwise of code 0x98.
            if (A1Flag.BitONCheck(256))
            {
                fMvUpper = DataRD[Common.GetDicKey(0x97, Range_No, 0)];
                fMvLower = -DataRD[Common.GetDicKey(0x99, Range_No, 0)];
            }
            else
            {
                fMvUpper = DataRD[Common.GetDicKey(0x97, Range_No, 0)];
                fMvLower = -DataRD[Common.GetDicKey(0x98, Range_No, 0)];
            }

            dmykmk = Common.GetDicKey(0x0c, 0, 0);

            // Both limits are multiplied by 10 for the MV display scale, e.g. 100 and -5 become
            // 1000 and -50.
            WorkRange.Lower = fMvLower * 10;              // 下限値(mv表示用)
            WorkRange.Upper = fMvUpper * 10;              // 上限値(mv表示用)

            formSettingDisp f = new formSettingDisp(this);
            f.DispMode = formSettingDisp.EDispMode.VALUE;
            f.EqNo = nEqNo;
            f.nCom = nCom;
            f.hundredsDigit = 0;
            f.tensDigit = 1;                        // 最大小数点位置のみ
            f.CurrentValue = DataRD[dmykmk];   // 値
            f.ShowDialog(owner);
        }

        /// <summary>
        /// コマンドのクロスチェック
        /// </summary>
        public void ParaCheck(bool OnlineChk = true)
        {
            // Derives OCK.UDS from the input spec code stored in DataRD: the decimal position, the
            // DC flag and four range values from the inpSens table. An exception, for example from
            // a code outside the table, is shown in a message box, and OCK.UDS keeps the fields it
            // already received. With ConnectCnt 0 the loop does not run and nothing changes.
            bool bIsDCInput;         //変数宣言：DC/AC入力
            string Indmykmk;         //ディクショナリのキー値格納用
            short code;               //入力仕様コード
            short tmpDigit;           //一時格納用
            try
            {
                bIsDCInput = false;        //DC入力ではない
                Indmykmk = string.Empty;   //ディクショナリのキー値格納用初期化
                tmpDigit = 0;             //初期化
                for (int i = 0; i < OCK.ConnectCnt; i++)//機器数分繰り返す
                {
                    Indmykmk = Common.GetDicKey(EItem.ControlType, 0, 0);  //入力仕様コード取得
                    // The key built from EItem.ControlType must be in DataRD; its value becomes
                    // OCK.UDS.Sensor before the switch runs.
                    code = DataRD[Indmykmk];
                    OCK.UDS.Sensor = code;
                    // Codes 34 to 43 take their decimal position from the device value at code 46
                    // and are marked as DC input. The listed codes 1 to 33 get one decimal, and
                    // every other code gets none.
                    switch (code)
                    {
                        case 34:
                        case 35:
                        case 36:
                        case 37:
                        case 38:
                        case 39:
                        case 40:
                        case 41:
                        case 42:
                        case 43:
                            // Code 46 is 0x2e, the item that GetDataOffline resets to its default
                            // only for DC input.
                            Indmykmk = Common.GetDicKey(46, 0, 0);  //最大小数点 
                            tmpDigit = DataRD[Indmykmk];           //最大小数点取得 
                            bIsDCInput = true;
                            break;
                        case 1:
                        case 7:
                        case 11:
                        case 12:
                        case 15:
                        case 16:
                        case 18:
                        case 24:
                        case 28:
                        case 29:
                        case 32:
                        case 33:
                            tmpDigit = 1;
                            bIsDCInput = false;
                            break;
                        default:
                            tmpDigit = 0;
                            bIsDCInput = false;
                            break;
                    }
                    //描画用データを一時的に格納
                    OCK.UDS.Digit = tmpDigit;
                    // inpSens holds four values per code, so code c uses entries 4c to 4c+3 as
                    // DnRate, UpRate, DnShow and UpShow. Code 2 reads entries 8 to 11, which are
                    // -200, 1000, -250 and 1050, giving an InSpan of 1200. A code outside 0 to 43
                    // indexes past the table and ends in the catch below.
                    OCK.UDS.DnRate = inpSens[code * 4 + 0];
                    OCK.UDS.UpRate = inpSens[code * 4 + 1];
                    OCK.UDS.DnShow = inpSens[code * 4 + 2];
                    OCK.UDS.UpShow = inpSens[code * 4 + 3];
                    OCK.UDS.InSpan = OCK.UDS.UpRate - OCK.UDS.DnRate;
                    OCK.UDS.IsDCInput = bIsDCInput;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }


        /// <summary>
        /// ラベルの設定文字列作成
        /// </summary>
        public string MakeText(int nEqNo, ushort nCom, int hundredsDigit, int tensDigit)
        {
            // Builds the label text for one item: a blank for keys marked in DataEmpty, hh:mm for
            // time-coded items, and otherwise the value scaled by GetDigit and formatted by
            // MakeDigit. The key must exist in both DataRD and DataEmpty.
            string szString = null;     //戻り値格納用
            short Digit = 0;           //小数点位置格納用
            string Dickey = Common.GetDicKey(nCom, hundredsDigit, tensDigit);    //ディクショナリのキー値格納用
            short sBuf = DataRD[Dickey];                          //データ情報格納用

            if (DataEmpty[Dickey] == true)
                return " ";
            long NotationChk;
            // Bits 8 to 12 of Com_Sbt form the notation field: for 0x2305 the mask gives 0x0300
            // and the shift gives 3. Only a field of 0 together with bit 0x2000 selects the time
            // format, so 0x2305 is not time-formatted even though bit 0x2000 is set.
            NotationChk = RollRight(Com_Sbt[nCom] & 0x1F00, 8); //記数法チェック

            switch (NotationChk)
            {
                case 00:                //時間設定
                    if ((Com_Sbt[nCom] & 8192) == 8192)//時分区分
                    {
                        if (sBuf < 0)
                        {
                            szString = "----";
                        }
                        else
                        {
                            // The value counts minutes: 125 gives "02:05", and a negative value
                            // shows "----".
                            szString = string.Format("{0:00}:{1:00}", sBuf / 60, sBuf % 60);
                        }
                        return szString;
                    }
                    break;
                default:
                    break;
            }
            // Items that are not time-coded, including a field of 0 without bit 0x2000, use
            // numeric formatting.
            Digit = GetDigit(nEqNo, nCom);
            szString = MakeDigit(sBuf, Digit);


            return szString;
        }

        /// <summary>
        /// ラベルの桁表示文字列作成
        /// </summary>
        public string MakeDigit(short sValue, short sDigit)
        {
            // Divides by 10 to the power of sDigit and formats with that many decimals. For
            // example 1234 with sDigit 2 gives "12.34", and -5 with sDigit 1 gives "-0.5". An
            // sDigit outside 0 to 4 returns an empty string.
            string szString = string.Empty;
            double dDispTime = sValue / Math.Pow(10, sDigit);

            switch (sDigit)
            {
                case 0:
                    szString = string.Format("{0:F0}", dDispTime);
                    break;
                case 1:
                    szString = string.Format("{0:F1}", dDispTime);
                    break;
                case 2:
                    szString = string.Format("{0:F2}", dDispTime);
                    break;
                case 3:
                    szString = string.Format("{0:F3}", dDispTime);
                    break;
                case 4:
                    szString = string.Format("{0:F4}", dDispTime);
                    break;
            }
            return szString;
        }
        /// <summary>
        /// ラベルの最大小数点位置取得
        /// </summary>
        public short GetDigit(int nEqNo, int nCom)
        {
            // Gets the decimal position for code nCom from the low three bits of Com_Sbt. A value
            // of 0 gives 0 and 1 to 3 give that number. A value of 4 defers to the range field and
            // to the sensor in OCK.UDS, and 5 to 7 give 0.
            short sBuf = 0;
            // RollRight with a shift of 0 returns the masked value itself, so a Com_Sbt of 0x2C
            // gives 4.
            long NotationChk = RollRight(Com_Sbt[nCom] & 0x7, 0);//最大小数点位置区分
            long tmpnotchk;
            switch (NotationChk)
            {
                //正数部
                case 0:
                    if ((Com_Sbt[nCom] & 8192) != 0)   //時分区分の場合
                    {
                        sBuf = 0;
                    }
                    break;
                case 1:                                 //桁数指定
                    sBuf = 1;
                    break;
                case 2:                                 //桁数指定
                    sBuf = 2;
                    break;
                case 3:                                 //桁数指定
                    sBuf = 3;
                    break;
                case 4:                                 //最大小数点位置が機器依存
                    // For device-dependent items the range field, bits 3 to 7 of Com_Sbt, picks
                    // the rule. Com_Sbt 0x2C gives 0x28 >> 3 = 5, which returns 1 for the listed
                    // sensor codes and 0 for the rest.
                    tmpnotchk = (RollRight(Com_Sbt[nCom] & 0xF8, 3));
                    switch (tmpnotchk)
                    {
                        case 5:
                            switch (OCK.UDS.Sensor)
                            {
                                case 1:
                                case 7:
                                case 11:
                                case 12:
                                case 15:
                                case 16:
                                case 18:
                                case 24:
                                case 28:
                                case 29:
                                case 32:
                                case 33:
                                case 34:
                                case 35:
                                case 36:
                                case 37:
                                case 38:
                                case 39:
                                case 40:
                                case 41:
                                case 42:
                                case 43:
                                    sBuf = 1;
                                    break;
                                default:
                                    sBuf = 0;
                                    break;
                            }
                            break;
                        // For range fields 7 and 22, sensor codes 34 to 43 take OCK.UDS.Digit, the
                        // one-decimal codes that ParaCheck lists give 1, and the remaining codes
                        // give 0.
                        case 7:
                        case 22:
                            switch (OCK.UDS.Sensor)
                            {
                                case 34:
                                case 35:
                                case 36:
                                case 37:
                                case 38:
                                case 39:
                                case 40:
                                case 41:
                                case 42:
                                case 43:
                                    sBuf = OCK.UDS.Digit;             //最大小数点位置
                                    break;
                                case 1:
                                case 7:
                                case 11:
                                case 12:
                                case 15:
                                case 16:
                                case 18:
                                case 24:
                                case 28:
                                case 29:
                                case 32:
                                case 33:
                                    sBuf = 1;
                                    break;
                                default:
                                    sBuf = 0;
                                    break;
                            }
                            break;
                        // Range fields 17 and 18 give 1 when the value at code 41 is 2, and the
                        // stored OCK.UDS.Digit otherwise.
                        case 17:
                        case 18:                                //PID全般
                            if (DataRD[Common.GetDicKey(41, 0, 0)] == 2)   //PIDのPVの設定でPV0を選択（41）
                            {
                                sBuf = 1;
                            }
                            else
                            {
                                sBuf = OCK.UDS.Digit;             //最大小数点位置
                            }
                            break;
                        // Range fields 20, 28, 29 and 30 give OCK.UDS.Digit for sensor codes 34 to
                        // 43, and 1 for any other sensor code.
                        case 20:
                        case 28:
                        case 29:
                        case 30:
                            switch (OCK.UDS.Sensor)
                            {
                                case 34:
                                case 35:
                                case 36:
                                case 37:
                                case 38:
                                case 39:
                                case 40:
                                case 41:
                                case 42:
                                case 43:
                                    sBuf = OCK.UDS.Digit;             //最大小数点位置
                                    break;
                                default:
                                    sBuf = 1;
                                    break;
                            }
                            break;
                        // Every other range field uses OCK.UDS.Digit as last set by ParaCheck.
                        default:
                            sBuf = OCK.UDS.Digit;             //最大小数点位置
                            break;
                    }
                    break;
                default:
                    sBuf = 0;
                    break;
            }
            return sBuf;
        }

        /// <summary>
        /// 設定範囲の取得
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        /// <param name="nCom">コマンド番号</param>
        /// <param name="hundredsDigit">ブロック番号</param>
        /// <param name="tensDigit">パラメータ番号</param>
        /// <returns>レンジ情報</returns>
        public RANGE MakeRange(int nEqNo, ushort nCom, int hundredsDigit, int tensDigit)
        {
            // Builds the allowed range for code nCom from the range field in bits 3 to 7 of
            // Com_Sbt. Limits come from the table, from other DataRD values, from OCK.UDS, or from
            // fixed numbers. Fields 12 to 15 return a GetEVTRange result at once; every other path
            // ends by setting Digit from GetDigit.
            RANGE WorkRange = default(RANGE);
            float fUpper = 0;                       // 上限値
            float fLower = 0;                       // 下限値
            // This is the same bit field that GetDigit reads for device-dependent items; a Com_Sbt
            // of 0x2C gives 5.
            long NotationChk = RollRight(Com_Sbt[nCom] & 0xF8, 3);   // 範囲区分
            switch (NotationChk)
            {
                // Field 0 uses the item's own minimum and maximum from the data file.
                case 0:                             // 最小値～最大値
                    fUpper = Com_Max[nCom];
                    fLower = Com_Min[nCom];
                    break;
                // Fields 1 to 4 take their limits from other values in DataRD, or one side from
                // OCK.UDS, so the result moves when those values are read again.
                case 1:
                    fUpper = DataRD[Common.GetDicKey(0x27, 0, 0)];
                    fLower = DataRD[Common.GetDicKey(0x2d, 0, 0)];
                    break;
                case 2:
                    fUpper = DataRD[Common.GetDicKey(0x27, 0, 0)];
                    fLower = DataRD[Common.GetDicKey(0x28, 0, 0)];
                    break;
                case 3:
                    fUpper = OCK.UDS.UpRate;
                    fLower = DataRD[Common.GetDicKey(0x2d, 0, 0)];
                    break;
                case 4:
                    fUpper = DataRD[Common.GetDicKey(0x2c, 0, 0)];
                    fLower = OCK.UDS.DnRate;
                    break;
                // Field 5 runs from 0 up to the input span, or up to 10000 for sensor codes above
                // 33.
                case 5:
                    if (OCK.UDS.Sensor > 33)
                    {
                        fUpper = 10000;
                    }
                    else
                    {
                        fUpper = OCK.UDS.InSpan;
                    }
                    fLower = 0;
                    break;
                // Field 7 depends on the sensor group and on GetDigit: codes 0 to 16 give 50, or
                // 500 with decimals, and codes 17 to 33 give 100, or 1000. Sensor codes above 33
                // match no case, so the upper limit stays 0.
                case 7:
                    switch (OCK.UDS.Sensor)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                            if (GetDigit(nEqNo, nCom) == 0)
                            {
                                fUpper = 50;
                            }
                            else
                            {
                                fUpper = 500;
                            }
                            break;
                        case 17:
                        case 18:
                        case 19:
                        case 20:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                        case 25:
                        case 26:
                        case 27:
                        case 28:
                        case 29:
                        case 30:
                        case 31:
                        case 32:
                        case 33:
                            if (GetDigit(nEqNo, nCom) == 0)
                            {
                                fUpper = 100;
                            }
                            else
                            {
                                fUpper = 1000;
                            }
                            break;
                    }
                    fLower = 0;
                    break;
                // Fields 8 to 11 pair a DataRD limit with a fixed side, 0 or -50 below and 1000 or
                // 1050 above. A2Flag bits 16, 64 and 128 choose the wider value.
                case 8:
                    fUpper = DataRD[Common.GetDicKey(0x1c, 0, 0)];
                    if (A2Flag.BitONCheck(16))
                    {
                        fLower = -50;
                    }
                    else
                    {
                        fLower = 0;
                    }
                    break;
                case 9:
                    if (A2Flag.BitONCheck(16))
                    {
                        fUpper = 1050;
                    }
                    else
                    {
                        fUpper = 1000;
                    }
                    fLower = DataRD[Common.GetDicKey(0x1d, 0, 0)];
                    break;
                case 10:
                    fUpper = DataRD[Common.GetDicKey(0x22, 0, 0)];
                    if (A2Flag.BitONCheck(64))
                    {
                        fLower = -50;
                    }
                    else
                    {
                        fLower = 0;
                    }
                    break;
                case 11:
                    if (A2Flag.BitONCheck(128))
                    {
                        fUpper = 1050;
                    }
                    else
                    {
                        fUpper = 1000;
                    }
                    fLower = DataRD[Common.GetDicKey(0x23, 0, 0)];
                    break;
                // Fields 12 to 15 pass the event type stored at codes 0x4b, 0x4c, 0x0f or 0x10 to
                // GetEVTRange. These returns skip the GetDigit step at the end and use
                // OCK.UDS.Digit instead.
                case 12:                            // EVTレンジ
                    return GetEVTRange(nEqNo, DataRD[Common.GetDicKey(0x4b, 0, 0)]);
                case 13:
                    return GetEVTRange(nEqNo, DataRD[Common.GetDicKey(0x4c, 0, 0)]);
                case 14:
                    return GetEVTRange(nEqNo, DataRD[Common.GetDicKey(0x0f, 0, 0)]);
                case 15:
                    return GetEVTRange(nEqNo, DataRD[Common.GetDicKey(0x10, 0, 0)]);
                // When code 0x29 holds 2, fields 17 and 18 replace the input range side with the
                // fixed bound 1050 or -50.
                case 17:
                    if (DataRD[Common.GetDicKey(0x29, 0, 0)] == 2)   //PIDのPVの設定でPV0を選択（41）
                    {
                        fUpper = 1050;
                    }
                    else
                    {
                        fUpper = OCK.UDS.UpRate;
                    }
                    fLower = DataRD[Common.GetDicKey(0x2b, 0, 0)];
                    break;
                case 18:
                    fUpper = DataRD[Common.GetDicKey(0x2a, 0, 0)];
                    if (DataRD[Common.GetDicKey(0x29, 0, 0)] == 2)   //PIDのPVの設定でPV0を選択（41）
                    {
                        fLower = -50;
                    }
                    else
                    {
                        fLower = OCK.UDS.DnRate;
                    }
                    break;
                case 20:                            // MV(mv表示用)
                    {
                        // This repeats the MV range calculation of ManualMVProc, and it also
                        // overwrites _nEndPT when bit 8 is set. Change both places together.
                        int StPt, EndPt;
                        short PTN_No;
                        string kmk_ptn;
                        if (Mon3_StateFlag.BitONCheck(8))
                        {
                            kmk_ptn = Common.GetDicKey(0xa5, 0, 0);
                            PTN_No = DataRD[kmk_ptn];
                            StPt = PTN_No & 0x0F;
                            EndPt = PTN_No & 0xF0;
                            EndPt = (int)RollRight(EndPt, 4);
                            _nEndPT = StPt;                              // 変化点の個数
                        }
                        else
                        {
                            kmk_ptn = Common.GetDicKey(0xa5, 0, 0);
                            PTN_No = DataRD[kmk_ptn];
                            StPt = PTN_No & 0x0F;
                            EndPt = 0;
                        }
                        ushort Range_No = ushort.Parse(Convert.ToString(DataRD[Common.GetDicKey(0x8c, StPt, EndPt)]), System.Globalization.NumberStyles.HexNumber);      // レンジ番号
                        float fMvUpper;
                        float fMvLower;
                        if (A1Flag.BitONCheck(256))
                        {
                            fMvUpper = DataRD[Common.GetDicKey(0x97, Range_No, 0)];
                            fMvLower = -DataRD[Common.GetDicKey(0x99, Range_No, 0)];
                        }
                        else
                        {
                            fMvUpper = DataRD[Common.GetDicKey(0x97, Range_No, 0)];
                            fMvLower = -DataRD[Common.GetDicKey(0x98, Range_No, 0)];
                        }
                        fUpper = fMvUpper * 10;
                        fLower = fMvLower * 10;
                    }
                    break;
                // Fields 21 and 22 give 1000 or 1500 for sensor codes 34 to 43 and for the
                // one-decimal codes, and 100 or 150 for any other sensor; the lower limit is 0 in
                // all three groups.
                case 21:
                    switch (OCK.UDS.Sensor)
                    {
                        case 34:
                        case 35:
                        case 36:
                        case 37:
                        case 38:
                        case 39:
                        case 40:
                        case 41:
                        case 42:
                        case 43:
                            fUpper = 1000;
                            fLower = 0;
                            break;
                        case 1:
                        case 7:
                        case 11:
                        case 12:
                        case 15:
                        case 16:
                        case 18:
                        case 24:
                        case 28:
                        case 29:
                        case 32:
                        case 33:
                            fUpper = 1000;
                            fLower = 0;
                            break;
                        default:
                            fUpper = 100;
                            fLower = 0;
                            break;
                    }
                    break;
                case 22:
                    switch (OCK.UDS.Sensor)
                    {
                        case 34:
                        case 35:
                        case 36:
                        case 37:
                        case 38:
                        case 39:
                        case 40:
                        case 41:
                        case 42:
                        case 43:
                            fUpper = 1500;
                            fLower = 0;
                            break;
                        case 1:
                        case 7:
                        case 11:
                        case 12:
                        case 15:
                        case 16:
                        case 18:
                        case 24:
                        case 28:
                        case 29:
                        case 32:
                        case 33:
                            fUpper = 1500;
                            fLower = 0;
                            break;
                        default:
                            fUpper = 150;
                            fLower = 0;
                            break;
                    }
                    break;
                // Fields 24 to 27 read one limit from codes 0x97 to 0x9a at the caller's hundreds
                // and tens digits. The other side is fixed at -5 or 0, or 105 or 100, chosen by
                // A2Flag bits 16 and 64.
                case 24:
                    fUpper = DataRD[Common.GetDicKey(0x97, hundredsDigit, tensDigit)];
                    if (A2Flag.BitONCheck(16))
                    {
                        fLower = -5;
                    }
                    else
                    {
                        fLower = 0;
                    }
                    break;
                case 25:
                    if (A2Flag.BitONCheck(16))
                    {
                        fUpper = 105;
                    }
                    else
                    {
                        fUpper = 100;
                    }
                    fLower = DataRD[Common.GetDicKey(0x98, hundredsDigit, tensDigit)];
                    break;
                case 26:
                    fUpper = DataRD[Common.GetDicKey(0x99, hundredsDigit, tensDigit)];
                    if (A2Flag.BitONCheck(64))
                    {
                        fLower = -5;
                    }
                    else
                    {
                        fLower = 0;
                    }
                    break;
                case 27:
                    if (A2Flag.BitONCheck(64))
                    {
                        fUpper = 105;
                    }
                    else
                    {
                        fUpper = 100;
                    }
                    fLower = DataRD[Common.GetDicKey(0x9a, hundredsDigit, tensDigit)];
                    break;
                // Fields 28 to 30 are fixed ranges; field 31 takes code 0x2c as the upper limit
                // and code 0x28 as the lower limit.
                case 28:
                    fUpper = 2000;
                    fLower = -2000;
                    break;
                case 29:
                    fUpper = 10000;
                    fLower = 1;
                    break;
                case 30:
                    fUpper = 2000;
                    fLower = 1;
                    break;
                case 31:
                    fUpper = DataRD[Common.GetDicKey(0x2c, 0, 0)];
                    fLower = DataRD[Common.GetDicKey(0x28, 0, 0)];
                    break;
                // Fields with no case, such as 6, 16, 19 and 23, keep both limits at 0.
                default:
                    break;
            }
            WorkRange.Upper = fUpper;
            WorkRange.Lower = fLower;
            WorkRange.Digit = GetDigit(nEqNo, nCom);

            return WorkRange;
        }

        /// <summary>
        /// EVTのレンジ指定処理
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        /// <param name="sEVTType">EVTタイプ</param>
        /// <returns>レンジ情報</returns>
        private RANGE GetEVTRange(int nEqNo, short sEVTType)
        {
            // Builds a range for an event type. Types 1 to 4 are symmetric around 0 by the span,
            // types 5 to 8 run from 0 to the span, types 9 to 12 cover the input range, and any
            // other type gives 0 to 0. Sensor codes above 33 take the values from codes 0x2c and
            // 0x2d, the others from OCK.UDS. For example, sensor 2 with type 1 has an InSpan of
            // 1200 and gives -1200 to 1200.
            RANGE WorkRange = default(RANGE);
            WorkRange.Lower = 0;
            WorkRange.Upper = 0;
            float dUp = DataRD[Common.GetDicKey(0x2c, 0, 0)];    //上限値
            float dDn = DataRD[Common.GetDicKey(0x2d, 0, 0)];    //下限値
            switch (sEVTType)
            {
                case 1://EVTWEVT2SPANW
                case 2://EVT2SPANW
                case 3://EVT5SPANW
                case 4://EVT6SPANW
                    if (OCK.UDS.Sensor > 33)
                    {
                        WorkRange.Upper = dUp - dDn;
                        WorkRange.Lower = -(dUp - dDn);
                    }
                    else
                    {
                        WorkRange.Upper = OCK.UDS.InSpan;
                        WorkRange.Lower = -OCK.UDS.InSpan;
                    }
                    break;
                case 5://EVTWEVT2SPANP
                case 6://EVT2SPANP
                case 7://EVT5SPANP
                case 8://EVT6SPANP
                    if (OCK.UDS.Sensor > 33)
                    {
                        WorkRange.Upper = dUp - dDn; 
                        WorkRange.Lower = 0;
                    }
                    else
                    {
                        WorkRange.Upper = OCK.UDS.InSpan;
                        WorkRange.Lower = 0;
                    }
                    break;
                case 9://EVTWEVT2PV
                case 10://EVT2PV
                case 11://EVT5PV
                case 12://EVT6PV
                    if (OCK.UDS.Sensor > 33)
                    {
                        WorkRange.Upper = dUp;
                        WorkRange.Lower = dDn;
                    }
                    else
                    {
                        WorkRange.Upper = OCK.UDS.UpRate;
                        WorkRange.Lower = OCK.UDS.DnRate;
                    }
                    break;
            }
            // Digit comes from OCK.UDS and not from GetDigit, so it does not depend on the
            // attribute bits of the calling item.
            WorkRange.Digit = OCK.UDS.Digit;

            return WorkRange;
        }

        /// <summary>
        /// ラベルの単位文字列作成
        /// </summary>
        public string MakeUnit(ushort nCom)
        {
            // Picks the unit text for code nCom from Com_Tbt: the low three bits choose the kind
            // and bits 3 to 6 choose a sub-type. A kind or sub-type with no case returns an empty
            // string.
            string szString = string.Empty;
            //一時格納用
            string tani008 = Properties.Resources.tani008;    //℃
            string tani009 = Properties.Resources.tani009;    //℉
            string tani000 = Properties.Resources.tani000;    //mv
            string tani003 = Properties.Resources.tani003;    //ohm
            string tani002 = Properties.Resources.tani002;    //Ω
            string tani001 = Properties.Resources.tani001;    //%
            string tani011 = Properties.Resources.tani011;    //%H
            string tani005 = Properties.Resources.tani005;    //%L
            // The sub-type field: for a Com_Tbt of 0x0B the mask gives 0x08 and the shift gives 1,
            // while the kind is 0x0B & 7 = 3, so that item shows tani000.
            long NotationChk = RollRight(Com_Tbt[nCom] & 0x78, 3);//単位属性区分
            switch (Com_Tbt[nCom] & 7)//単位算出
            {
                //単位なし
                case 0:
                    szString = string.Empty;
                    break;
                case 1://温度単位
                    // For codes Com_0042 and Com_0043, a value of 2 at code 0x29 replaces the
                    // temperature unit with tani000 and returns at once.
                    if ((nCom == Common.Com_0042) || (nCom == Common.Com_0043))
                    {
                        if (DataRD[Common.GetDicKey(0x29, 0, 0)] == 2)   //PIDのPVの設定でPV0を選択（41）
                        {
                            szString = tani000;
                            return szString;
                        }
                    }
                    // Otherwise the sensor code decides: 0 to 16 give tani008 and 17 to 33 give
                    // tani009. Codes 34 to 43 give tani000 only when the sub-type is 1, and no
                    // unit otherwise. Sensor codes outside 0 to 43 return an empty string.
                    switch (OCK.UDS.Sensor)
                        {
                            case 0://℃相当
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                            case 16:
                                szString = tani008;
                                break;
                            case 17://℉相当
                            case 18:
                            case 19:
                            case 20:
                            case 21:
                            case 22:
                            case 23:
                            case 24:
                            case 25:
                            case 26:
                            case 27:
                            case 28:
                            case 29:
                            case 30:
                            case 31:
                            case 32:
                            case 33:
                                szString = tani009;
                                break;
                            case 34:
                            case 35:
                            case 36:
                            case 37:
                            case 38:
                            case 39:
                            case 40:
                            case 41:
                            case 42:
                            case 43:
                                if (NotationChk == 1)
                                {
                                    szString = tani000;
                                }
                                else
                                {
                                    szString = "";
                                }
                                break;
                        }
                    break;
                // Kind 2 follows the value at code 0x35: 0 gives tani003, 1 gives tani002, and any
                // other value gives no unit.
                case 2:
                    switch (DataRD[Common.GetDicKey(0x35, 0, 0)])
                    {
                        case 0:
                            szString = tani003;
                            break;
                        case 1:
                            szString = tani002;
                            break;
                    }
                    break;
                // Kind 3 maps the sub-type directly; sub-types 0, 5, 8 and 10 to 15 give no unit.
                case 3://記数法
                    switch (NotationChk)
                    {
                        case 0:
                            break;
                        case 1:
                            szString = tani000;
                            break;
                        case 2:
                            szString = tani001;
                            break;
                        case 3:
                            szString = tani002;
                            break;
                        case 4:
                            szString = tani003;
                            break;
                        case 6:
                            szString = tani000;
                            break;
                        case 7:
                            szString = tani005;
                            break;
                        case 9:
                            szString = tani011;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            return szString;
        }

        /// <summary>
        /// 機器ステートマネージャの更新
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        public void UpdateStateFlag(int nEqNo)
        {
            // Reads code 0xa8 through Sendcomm, then copies the value stored under that key into
            // Mon3_StateFlag. The button handlers that call this first see current bits; the
            // others test the value copied here last.
            Sendcomm.OneItemRead(nEqNo, 0xa8, 0, 0, 0);//機器状態監視
            string Dicky = Common.GetDicKey(0xa8, 0, 0);
            Mon3_StateFlag.IntData = DataRD[Dicky];
        }

        /// <summary>
        /// ATボタン動作禁止
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        public bool ATProhibition(int nEqNo, bool bDownloadMsg = true)
        {

            // Returns true while bit 4 of the freshly read state is on, after a beep and one of
            // two messages chosen by bDownloadMsg; otherwise it returns false without a message.
            UpdateStateFlag(nEqNo);                         // 機器状態監視更新

            // AT実行中の場合、メッセージを表示して戻る
            if (Mon3_StateFlag.BitONCheck(4))
            {
                if (bDownloadMsg)
                {
                    MessageBox.Show(Properties.Resources.msg037, Properties.Resources.msg000, MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show(Properties.Resources.msg136, Properties.Resources.msg000, MessageBoxButtons.OK);
                }
                System.Media.SystemSounds.Beep.Play();
                return true;
            }
            return false;
        }
        /// <summary>
        /// ATの終了確認
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        public void ATEndCheck(int nEqNo)
        {
            //AT中: ATフラグをtrueにする
            if(Mon3_StateFlag.BitONCheck(4))
            {
                // This method does not refresh Mon3_StateFlag. _bATFlag remembers that bit 4 was
                // seen on.
                _bATFlag = true;
                return;
            }
            //ATを終了するときは、全データの再読込する
            if(_bATFlag)
            {
                // The first call after bit 4 clears starts one PID block read. The flag is cleared
                // first, so later calls do nothing until bit 4 is seen on again.
                _bATFlag = false;
                ThreadReadStart(nEqNo, GetItemList(EListType._PIDBLK), true);
            }
        }

        //変化キー操作した場合のエラーログのメッセージ出ないようにする。
        public void KeyOperationCheck(int nEqNo)
        {
            //BIT15変化キー操作中 =0:通常状態 =1:変化キー操作中
            if(Mon1_StateFlag.BitONCheck(32768))
            {
                // While Mon1 bit 32768 is on, calls alternate. A read starts when the flag is
                // false or no key-triggered read is pending. If a started read is still running,
                // the next call only clears the flag, and the call after that reads again. When
                // the bit is off, nothing changes.
                if(_bKeyOperationFlag == false || _nKeyOpeClearEqNo < 0)
                {
                    //運転パラの一覧読み込み
                    string szDstAddr = GetEqAddr(nEqNo);
                    // Reads one word from the address text in Com_Kmk row 173, with a size of
                    // "0001".
                    string szDataAddr = Com_Kmk[173];
                    string szSize = string.Format("{0:x4}", 1);
                    string szPostData = string.Empty;
                    try
                    {
                        szPostData = Sendcomm.ReadDT(szDstAddr, szDataAddr, szSize, 1);
                    }
                    catch (Exception)
                    {
                        // If the read throws, szPostData stays empty, which ComErrMk reports as no
                        // reply for protocols 2 and 3.
                        Sendcomm.CommErrorShow(); //通信中止
                    }
    
                    //受信判断処理
                    Ecst eResult;
                    eResult = ComErrMk(nEqNo, szPostData);
                    if (eResult == Ecst._OK)   //OKの時
                    {
                        // The reply value is stored under code 0xad and turned into four uppercase
                        // hex digits, so 0x48 becomes "0048". A leading 0 marks a single item to
                        // look up in ItemCommon by that text; any other leading digit marks a
                        // block descriptor for GetBlockInf.
                        DataRD[Common.GetDicKey(0xad, 0, 0)] = (short)API.ConvHexToInt(PCA1Com.GetNData(null ,1));
                        //ブロック読み込みする　
                        short nMode;
                        string szKey;
                        nMode = DataRD[Common.GetDicKey(0xad, 0, 0)];
                        szKey = string.Format("{0:x4}", nMode);
                        szKey = szKey.ToUpper();//十六進数大文字へ変換

                        //該当する項目のチェック
                        if (int.Parse(szKey.Substring(0, 1)) == 0)
                        {
                            // The text must match a Com_Kmk entry exactly, or the lookup throws
                            // KeyNotFoundException. After the single read, codes that GetEListType
                            // maps to a related list have that list read again on the read thread.
                            ushort nCom = ItemCommon[szKey].nCom;
                            Sendcomm.OneItemRead(nEqNo, nCom, 0, 0, 0);
                            EListType eType = GetEListType(nCom);
                            if (eType != EListType._OneKmk)
                            {
                                ThreadReadStart(nEqNo, GetItemList(eType, nCom), true);
                            }
                        }
                        else
                        {
                            // For block keys, the first three characters select kind, block and
                            // parameter, so "1A30" reads kind 1 again at block 10, parameter 3.
                            ThreadReadStart(nEqNo, GetBlockInf(szKey), true);
                        }
                        // Marks the read as key-triggered, so the next call can tell whether it is
                        // still pending.
                        _bKeyOperationFlag = true;
                        _nKeyOpeClearEqNo = nEqNo;
                    }
                }
                else
                {
                    _bKeyOperationFlag = false;
                }
            }
        }

        /// <summary>
        /// 指定の番号のPTNLINKを取得する
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        /// <param name="Ptn">PTN番号</param>
        public string GetPTNLinkString(int nEqNo, int Ptn)
        {
            // Returns msg126 when the pattern-link value stored for Ptn is 0, and msg127 for any
            // other value.
            string KeyPtn = Common.GetDicKey(0x9f, Ptn, 0);
            // PTNLINKの有無
            int PTNLinkValue = DataRD[KeyPtn];
            string szString = string.Empty;
            if (PTNLinkValue == 0)
            {
                szString = Properties.Resources.msg126;
            }
            else
            {
                szString = Properties.Resources.msg127;
            }
            return szString;
        }


        /// <summary>
        /// アラーム状態をチェックして、発報・復帰のログを登録する
        /// </summary>
        /// <param name="nEqNo">機器番号</param>
        public void AlarmCheck(int nEqNo)
        {
            // アラーム状態オブジェクト作成
            StateMgr deviceState = new StateMgr();
            // Works on copies of the two monitor values, so all checks in one call compare the
            // same snapshot.
            StateMgr deviceError = new StateMgr();

            // --- 装置状態監視
            deviceState.IntData = Mon1_StateFlag.IntData;
            deviceError.IntData = Mon2_StateFlag.IntData;

            // SUB入力異常
            if (deviceState.BitONCheck(4))
            {
                // Each bit is edge-detected against the logged state. A bit that turns on adds one
                // "occurred" record and sets the logged bit, and a bit that turns off adds one
                // "recovered" record and clears it. An unchanged bit adds nothing, so repeated
                // calls with the same words log nothing new.
                if (_alarmState.BitOFFCheck(4))
                {
                    _alarmState.BitON(4);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = string.Format("{0} {1}", Properties.Resources.msg129, Properties.Resources.msg064); // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarmState.BitONCheck(4))
                {
                    _alarmState.BitOFF(4);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = string.Format("{0} {1}", Properties.Resources.msg129, Properties.Resources.msg065); // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // 停電異常
            if (deviceState.BitONCheck(8))
            {
                if (_alarmState.BitOFFCheck(8))
                {
                    _alarmState.BitON(8);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = string.Format("{0} {1}", Properties.Resources.msg130, Properties.Resources.msg064); // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarmState.BitONCheck(8))
                {
                    _alarmState.BitOFF(8);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = string.Format("{0} {1}", Properties.Resources.msg130, Properties.Resources.msg065); // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // CT入力断線異常
            if (deviceState.BitONCheck(16))
            {
                if (_alarmState.BitOFFCheck(16))
                {
                    _alarmState.BitON(16);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = string.Format("{0} {1}", Properties.Resources.msg1291, Properties.Resources.msg064); // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarmState.BitONCheck(16))
                {
                    _alarmState.BitOFF(16);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = string.Format("{0} {1}", Properties.Resources.msg1291, Properties.Resources.msg065); // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // ソフト断線異常
            if (deviceState.BitONCheck(32))
            {
                if (_alarmState.BitOFFCheck(32))
                {
                    _alarmState.BitON(32);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = string.Format("{0} {1}", Properties.Resources.msg1301, Properties.Resources.msg064); // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarmState.BitONCheck(32))
                {
                    _alarmState.BitOFF(32);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = string.Format("{0} {1}", Properties.Resources.msg1301, Properties.Resources.msg065); // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // 通信異常
            if (deviceState.BitONCheck(128))
            {
                // Bits 128 and 256 use their own message pairs instead of a name joined with the
                // shared occurred/recovered texts.
                if (_alarmState.BitOFFCheck(128))
                {
                    _alarmState.BitON(128);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg137; // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarmState.BitONCheck(128))
                {
                    _alarmState.BitOFF(128);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg138; // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // 演算結果異常
            if (deviceState.BitONCheck(256))
            {
                if (_alarmState.BitOFFCheck(256))
                {
                    _alarmState.BitON(256);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg139; // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarmState.BitONCheck(256))
                {
                    _alarmState.BitOFF(256);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg140; // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // --- 機器異常
            // EEPROM障害
            if (deviceError.BitONCheck(1))
            {
                // Device error bits 1 to 128 from Mon2_StateFlag are tracked in the separate
                // _alarm1State, so they can use the same bit values as the status bits above.
                if (_alarm1State.BitOFFCheck(1))
                {
                    _alarm1State.BitON(1);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg077; // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarm1State.BitONCheck(1))
                {
                    _alarm1State.BitOFF(1);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg078; // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // RAM(W)書込エラー
            if (deviceError.BitONCheck(2))
            {
                if (_alarm1State.BitOFFCheck(2))
                {
                    _alarm1State.BitON(2);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg079; // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarm1State.BitONCheck(2))
                {
                    _alarm1State.BitOFF(2);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg080; // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // RAM(R)読出エラー
            if (deviceError.BitONCheck(4))
            {
                if (_alarm1State.BitOFFCheck(4))
                {
                    _alarm1State.BitON(4);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg081; // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarm1State.BitONCheck(4))
                {
                    _alarm1State.BitOFF(4);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg082; // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // 高入力過大
            if (deviceError.BitONCheck(8))
            {
                if (_alarm1State.BitOFFCheck(8))
                {
                    _alarm1State.BitON(8);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg083; // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarm1State.BitONCheck(8))
                {
                    _alarm1State.BitOFF(8);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg084; // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // 低入力過大
            if (deviceError.BitONCheck(16))
            {
                if (_alarm1State.BitOFFCheck(16))
                {
                    _alarm1State.BitON(16);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg085; // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarm1State.BitONCheck(16))
                {
                    _alarm1State.BitOFF(16);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg086; // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // 熱電対断線
            if (deviceError.BitONCheck(32))
            {
                if (_alarm1State.BitOFFCheck(32))
                {
                    _alarm1State.BitON(32);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg087; // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarm1State.BitONCheck(32))
                {
                    _alarm1State.BitOFF(32);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg088; // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // ジャンクション保護入力異常
            if (deviceError.BitONCheck(64))
            {
                if (_alarm1State.BitOFFCheck(64))
                {
                    _alarm1State.BitON(64);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg089; // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarm1State.BitONCheck(64))
                {
                    _alarm1State.BitOFF(64);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg090; // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // CT入力機器段選択不能
            if (deviceError.BitONCheck(128))
            {
                if (_alarm1State.BitOFFCheck(128))
                {
                    _alarm1State.BitON(128);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg091; // 発報
                    this.AlarmHistory.Add(dr);
                }
            }
            else
            {
                if (_alarm1State.BitONCheck(128))
                {
                    _alarm1State.BitOFF(128);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg092; // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }
        }

        /// <summary>
        /// 通信結果 状態取得
        /// </summary>
        /// <param name="szRecv">受信データ</param>
        public Ecst ComErrMk(int nEqNo, string szRecv)
        {
            // Classifies a reply by the protocol in PCA1Com.SelectProtocol, then updates the
            // no-reply alarm and handles the key-operation case. Protocol values other than 0, 2
            // and 3 leave the result at _OK.
            Ecst eResult = Ecst._OK;
            // Error codes stored as two-character pairs; (IndexOf + 2) / 2 turns a pair's position
            // into 1 to 5. "01" at 0 gives 1, "11" at 6 gives 4 and "12" at 8 gives 5. A code not
            // found gives -1, and (-1 + 2) / 2 = 0 falls to _NG.
            string szList = "0102031112";
            string szReplyCode = null;
            string szErrCode = null;

            switch (PCA1Com.SelectProtocol)
            {
                case 0: //RELAY COMMANDプロトコル
                    // Relay replies are judged by their first character: empty or 0x1B means no
                    // reply, 0x06 success, and 0x15 an error whose code is the character at index
                    // 2. Any other first character gives _NG.
                    szReplyCode = API.Left(szRecv, 1);
                    if (szReplyCode == "" || szReplyCode == API.ConvByteToString(0x1B))
                    {
                        eResult = Ecst._NonRespon; // 応答なし
                    }
                    else if (szReplyCode == API.ConvByteToString(0x06))
                    {
                        eResult = Ecst._OK; // 正常応答
                    }
                    else if (szReplyCode == API.ConvByteToString(0x15))
                    {
                        szErrCode = szRecv.Substring(2, 1);
                        // The error character must be a decimal digit, or Convert.ToInt16 throws
                        // to the caller; values 1 to 5 map to specific results and the rest to
                        // _NG.
                        switch (Convert.ToInt16(szErrCode))
                        {
                            case 1: // 未定義のコマンドエラー
                                eResult = Ecst._NonCmd;
                                break;
                            case 2: // データなしエラー
                                eResult = Ecst._NonItem;
                                break;
                            case 3: // 値域エラー: 設定値の範囲外
                                eResult = Ecst._OutRange;
                                break;
                            case 4: // 書込禁止エラー
                                eResult = Ecst._ATStat;
                                break;
                            case 5: // キー操作中エラー
                                eResult = Ecst._KeyStat;
                                break;
                            default: // 上記以外はその他(NG)
                                eResult = Ecst._NG;
                                break;
                        }
                    }
                    else
                    {
                        eResult = Ecst._NG;
                    }
                    break;
                case 2: //MODBUSプロトコル
                    // Null or empty means no reply, and replies shorter than five characters are
                    // _NG. Otherwise characters 3 and 4 hold the function code: 03, 06 and 10 mean
                    // success, and 83 or 86 mean an error whose code follows at index 5.
                    if (szRecv == null || szRecv == "")
                    {
                        eResult = Ecst._NonRespon;//応答なし
                    }
                    else if (szRecv.Length < 5)
                    {
                        eResult = Ecst._NG;
                    }
                    else
                    {
                        szReplyCode = szRecv.Substring(3, 2);
                        switch (szReplyCode)
                        {
                            case "":
                            case " ":
                                eResult = Ecst._NonRespon;//応答なし
                                break;
                            case "03":
                            case "06":
                            case "10":
                                eResult = Ecst._OK;       //データ確定
                                break;
                            case "83":
                            case "86":
                                szErrCode = szRecv.Substring(5, 2);          //エラーコード
                                switch ((szList.IndexOf(szErrCode) + 2) / 2)
                                {
                                    case 1:
                                        eResult = Ecst._NonCmd;
                                        break;
                                    case 2:
                                        eResult = Ecst._NonItem;
                                        break;
                                    case 3:
                                        eResult = Ecst._OutRange;
                                        break;
                                    case 4:
                                        eResult = Ecst._ATStat;
                                        break;
                                    case 5:
                                        eResult = Ecst._KeyStat;
                                        break;
                                    default:
                                        eResult = Ecst._NG;           //機器異常
                                        break;
                                }
                                break;
                            default:
                                eResult = Ecst._NG;               //機器異常
                                break;
                        }
                    }
                    break;
                case 3: //I-NETプロトコル
                    if (szRecv == null || szRecv == "")
                    {
                        eResult = Ecst._NonRespon;//応答なし
                    }
                    else if (szRecv.Length < 5)
                    {
                        eResult = Ecst._NG;
                    }
                    else
                    {
                        // For I-NET, every character is turned into two uppercase hex digits, so
                        // character k of the reply becomes szBin[2k..2k+1]. For example, a reply
                        // starting 0x01 0x03 gives szBin "0103…", and szReplyCode = "03".
                        string szBin = "";
                        foreach (int Value in szRecv.ToList())
                        {
                            szBin += string.Format("{0:X2}", Value);
                        }
                        szReplyCode = szBin.Substring(2, 2);
                        switch (szReplyCode)
                        {
                            case "":
                            case " ":
                                eResult = Ecst._NonRespon;//応答なし
                                break;
                            case "03":
                                eResult = Ecst._OK;       //データ確定
                                break;
                            case "06":
                            case "10":
                                eResult = Ecst._OK;       //書きこみ確定
                                break;
                            // Besides 83 and 86, I-NET also treats function code 90 as an error
                            // reply and looks up its code.
                            case "83":
                            case "86":
                            case "90":
                                // This is the third reply character, taken from the hex expansion
                                // in the same way as szReplyCode.
                                szErrCode = szBin.Substring(4, 2);            //エラーコード
                                switch ((szList.IndexOf(szErrCode) + 2) / 2)
                                {
                                    case 1:
                                        eResult = Ecst._NonCmd;
                                        break;
                                    case 2:
                                        eResult = Ecst._NonItem;
                                        break;
                                    case 3:
                                        eResult = Ecst._OutRange;
                                        break;
                                    case 4:
                                        eResult = Ecst._ATStat;
                                        break;
                                    case 5:
                                        eResult = Ecst._KeyStat;
                                        break;
                                    default:
                                        eResult = Ecst._NG;           //機器異常
                                        break;
                                }
                                break;
                            default:
                                eResult = Ecst._NG;               //機器異常
                                break;
                        }

                    }
                    break;
                default:
                    break;
            }
            //応答なしのカウントと、クリア
            if (eResult == Ecst._NonRespon)
            {
                // Counts consecutive no-reply results. The sixth in a row, when the counter passes
                // 5, sets bit 1 of _alarmState and logs msg134 once. Further no-replies add
                // nothing while the bit stays set.
                _nNonResCounter++;
                if (_nNonResCounter > 5)
                {
                    if (_alarmState.BitOFFCheck(1))
                    {
                        _alarmState.BitON(1);

                        AlarmRecord dr = new AlarmRecord();
                        dr.Date = DateTime.Now;
                        dr.Content = Properties.Resources.msg134; // 発報
                        this.AlarmHistory.Add(dr);
                    }
                }
            }
            else
            {
                // Any reply, even an error reply, resets the counter. If the no-reply alarm was
                // logged, it also clears the bit and logs msg135.
                _nNonResCounter = 0;
                if (_alarmState.BitONCheck(1))
                {
                    _alarmState.BitOFF(1);

                    AlarmRecord dr = new AlarmRecord();
                    dr.Date = DateTime.Now;
                    dr.Content = Properties.Resources.msg135; // 復帰
                    this.AlarmHistory.Add(dr);
                }
            }

            // A key-operation error resets setChange, beeps and shows msg039 before returning, so
            // the caller gets the result only after the message box is closed.
            if (eResult == Ecst._KeyStat)//キー操作中エラーの場合,ラジオボタンを強制リセット
            {
                setChange = 0;
                System.Media.SystemSounds.Beep.Play();
                MessageBox.Show(Properties.Resources.msg039, Properties.Resources.msg000, MessageBoxButtons.OK);
            }
            return eResult;
        }

        /// <remarks>
        /// 通信識別記号毎のCOM番号、段、ＰＴを取得
        /// </remarks>
        /// <param name="szitem">通信識別記号</param>
        /// <returns>通信リスト</returns>
        public List<ComRWInf> GetBlockInf(string szitem)
        {
            // Decodes a descriptor: the first character is the block kind as a decimal digit, and
            // the second and third are hex digits for block and parameter. "2B1" gives kind 2,
            // block 11 and parameter 1. A shorter string or an invalid digit throws.
            int nBlockKind = int.Parse(szitem.Substring(0, 1));
            ushort nBlockNo = ushort.Parse(szitem.Substring(1, 1), System.Globalization.NumberStyles.HexNumber);
            ushort nParamNo = ushort.Parse(szitem.Substring(2, 1), System.Globalization.NumberStyles.HexNumber);
            List<ComRWInf> rwLst = new List<ComRWInf>();
            ComRWInf ComRW;
            ComRW = default(ComRWInf);
            // Protocol 0 gets one entry per code in the kind's range. Other protocols get a single
            // block entry whose DataNo counts the extra consecutive codes.
            if (OCK.Com.Protocol == 0)                  //プロトコルがRELAY COMMANDの場合
            {
                switch (nBlockKind)
                {
                    //パラ相当（１～７ブロック）
                    case 1:                  //コード127～140まで繰り返し
                        // Kind 1 under protocol 0 gives 14 separate entries, codes 0x7f to 0x8c,
                        // at the given block and parameter.
                        for (ushort i1 = 0x7f; i1 <= 0x8c; i1++)
                        {
                            ComRW.nCom = i1;                   //コード
                            ComRW.hundredsDigit = nBlockNo;               //ブロック
                            ComRW.tensDigit = nParamNo;                    //パラ
                            // DataNo 0 means the entry covers exactly one code.
                            ComRW.DataNo = 0;                        //データ数（0は１）
                            ComRW.TimeOut = 700;           //読出し時間より設定
                            rwLst.Add(ComRW);
                        }
                        break;
                    //変化点相当（２～７ブロック）
                    case 2:                  //コード141～145まで繰り返し
                        for (ushort i2 = 0x8d; i2 <= 0x91; i2++)
                        {
                            ComRW.nCom = i2;                   //コード
                            ComRW.hundredsDigit = nBlockNo;               //ブロック
                            ComRW.tensDigit = nParamNo;                    //パラ
                            ComRW.DataNo = 0;                        //データ数（0は１）
                            ComRW.TimeOut = 400;                    //読出し時間より設定
                            rwLst.Add(ComRW);
                        }
                        break;
                    //PID相当（３ブロック）
                    case 3:                  //コード146～146まで繰り返し
                        ComRW.nCom = 0x92;                   //コード
                        ComRW.hundredsDigit = nBlockNo;               //ブロック
                        ComRW.tensDigit = nParamNo;                    //パラ
                        ComRW.DataNo = 0;                        //データ数（0は１）
                        ComRW.TimeOut = 250;                 //読出し時間より設定 
                        rwLst.Add(ComRW);
                        break;
                    //OUT1～4（３ブロック）
                    case 4:                  //コード147～150まで繰り返し
                        for (ushort i4 = 0x93; i4 <= 0x96; i4++)
                        {
                            ComRW.nCom = i4;                   //コード
                            ComRW.hundredsDigit = nBlockNo;               //ブロック
                            ComRW.tensDigit = nParamNo;                    //パラ
                            ComRW.DataNo = 0;                        //データ数（0は１）
                            ComRW.TimeOut = 400;                    //読出し時間より設定
                            rwLst.Add(ComRW);
                        }
                        break;
                    //DI相当（３ブロック）
                    case 5:                  //コード151～155まで繰り返し
                        for (ushort i5 = 0x97; i5 <= 0x9b; i5++)
                        {
                            ComRW.nCom = i5;                   //コード
                            ComRW.hundredsDigit = nBlockNo;               //ブロック
                            ComRW.tensDigit = nParamNo;                    //パラ
                            ComRW.DataNo = 0;                        //データ数（0は１）
                            ComRW.TimeOut = 400;                    //読出し時間より設定
                            rwLst.Add(ComRW);
                        }
                        break;
                    //DO1-2（６ブロック）
                    case 6:                  //コード156～157まで繰り返し
                        for (ushort i6 = 0x9c; i6 <= 0x9d; i6++)
                        {
                            ComRW.nCom = i6;                   //コード
                            ComRW.hundredsDigit = nBlockNo;               //ブロック
                            ComRW.tensDigit = nParamNo;                    //パラ
                            ComRW.DataNo = 0;                        //データ数（0は１）
                            ComRW.TimeOut = 300;                    //読出し時間より設定
                            rwLst.Add(ComRW);
                        }
                        break;

                    //DO3-4（７ブロック）
                    case 7:                         //コード158～159まで繰り返し
                        for (ushort i7 = 0x9e; i7 <= 0x9f; i7++)
                        {
                            ComRW.nCom = i7;          //コード
                            ComRW.hundredsDigit = nBlockNo;      //ブロック
                            ComRW.tensDigit = nParamNo;           //パラ
                            ComRW.DataNo = 0;               //データ数（0）
                            ComRW.TimeOut = 300;            //読出し時間より設定
                            rwLst.Add(ComRW);
                        }
                        break;

                    default:
                        break;
                }
            }
            else             //プロトコル別がRELAY COMMAND以外の場合（まとめて読み出し）
            {
                switch (nBlockKind)
                {
                    //パラ相当（１～７ブロック）
                    case 1:                         //コード127～140まで繰り返し
                        ComRW.nCom = 0x7f;          //コード
                        ComRW.hundredsDigit = nBlockNo;      //ブロック
                        ComRW.tensDigit = nParamNo;           //パラ
                        // Kind 1 spans 0x7f to 0x8c, which is 14 codes, so DataNo is 13. The other
                        // kinds follow the same rule; kind 4 covers 0x93 to 0x96 with DataNo 3.
                        ComRW.DataNo = 13;              //データ数（0は１）13=一ブロックの項目数ー１
                        ComRW.TimeOut = 700;            //読出し時間より設定
                        break;
                    //変化点相当（２～７ブロック）
                    case 2:                         //コード141～145まで繰り返し
                        ComRW.nCom = 0x8d;          //コード
                        ComRW.hundredsDigit = nBlockNo;      //ブロック
                        ComRW.tensDigit = nParamNo;           //パラ
                        ComRW.DataNo = 4;               //データ数（0は１）
                        ComRW.TimeOut = 400;                    //読出し時間より設定
                        break;
                    //PID相当（３ブロック）
                    case 3:                         //コード146～146まで繰り返し
                        ComRW.nCom = 0x92;          //コード
                        ComRW.hundredsDigit = nBlockNo;      //ブロック
                        ComRW.tensDigit = nParamNo;           //パラ
                        ComRW.DataNo = 0;               //データ数（0は１）
                        ComRW.TimeOut = 250;                    //読出し時間より設定
                        break;
                    //OUT1～4（３ブロック）
                    case 4:                         //コード147～150まで繰り返し
                        ComRW.nCom = 0x93;          //コード
                        ComRW.hundredsDigit = nBlockNo;      //ブロック
                        ComRW.tensDigit = nParamNo;           //パラ
                        ComRW.DataNo = 3;               //データ数（0は１）
                        ComRW.TimeOut = 400;                    //読出し時間より設定
                        break;
                    //DI相当（３ブロック）
                    case 5:                         //コード151～155まで繰り返し
                        ComRW.nCom = 0x97;          //コード
                        ComRW.hundredsDigit = nBlockNo;      //ブロック
                        ComRW.tensDigit = nParamNo;           //パラ
                        ComRW.DataNo = 4;               //データ数（0は１）
                        ComRW.TimeOut = 400;                    //読出し時間より設定
                        break;
                    //DO1-2（６ブロック）
                    case 6:                  //コード156～157まで繰り返し
                        ComRW.nCom = 0x9c;                   //コード
                        ComRW.hundredsDigit = nBlockNo;               //ブロック
                        ComRW.tensDigit = nParamNo;                    //パラ
                        ComRW.DataNo = 1;                        //データ数（0は１）
                        ComRW.TimeOut = 300;                    //読出し時間より設定
                        break;
                    //DO3-4（７ブロック）
                    case 7:                         //コード158～159まで繰り返し
                        ComRW.nCom = 0x9e;          //コード
                        ComRW.hundredsDigit = nBlockNo;      //ブロック
                        ComRW.tensDigit = nParamNo;           //パラ
                        ComRW.DataNo = 1;               //データ数（0は１）
                        ComRW.TimeOut = 300;            //読出し時間より設定
                        break;
                    default:
                        break;
                }
                // The entry is added whatever the kind, so an unknown kind here returns one entry
                // with default values, while the protocol 0 branch returns an empty list for it.
                rwLst.Add(ComRW);
            }
            return rwLst;
        }

        /// <summary>
        /// コード番号から再読込用のリストタイプを取得する
        /// </summary>
        /// <param name="nCom">コード番号</param>
        /// <returns>リストタイプ</returns>
        public EListType GetEListType(ushort nCom)
        {
            // Maps a code that changed on the device to the list read again with it. Codes with no
            // related list give _OneKmk, for which KeyOperationCheck starts no extra read.
            EListType eType = EListType._AllRD;
            switch (nCom)
            {
                case 0x0b:
                    eType = EListType._AutoMan;
                    break;
                case 0x0F:
                    eType = EListType._Alm3RD;
                    break;
                case 0x10:
                    eType = EListType._Alm4RD;
                    break;
                case 0x48:
                    eType = EListType._InputRD;
                    break;
                case 0x2c:
                    eType = EListType._UpSclRD;
                    break;
                case 0x2d:
                    eType = EListType._DnSclRD;
                    break;
                case 0x4b:
                    eType = EListType._Alm1RD;
                    break;
                case 0x4c:
                    eType = EListType._Alm2RD;
                    break;
                case 0x29:
                    eType = EListType._TransRD;
                    break;
                case 0x27:
                    eType = EListType._SVLimitUp;
                    break;
                case 0x28:
                    eType = EListType._SVLimitDown;
                    break;
                default:
                    eType = EListType._OneKmk;
                    break;
            }
            return eType;
        }

        /// <summary>
        /// EnumListTypeでコードの上から始まるリストを作る → ComRW型の配列で返す
        /// 追加項目は新たにEnumListTypeに行を作る！
        /// </summary>
        /// <param name="type">リストタイプ(メイン・サブ・不揮発など)</param>
        /// <returns>通信リスト</returns>
        public List<ComRWInf> GetItemList(EListType type, ushort nCom = 0)
        {
            // Builds the request list for a purpose. For protocols other than 0, the online,
            // write-all, sub-screen, pattern and PID lists use block entries and return early.
            // List types without a block case fall through to the per-code lists below, which
            // every protocol shares.
            List<ComRWInf> iLst = new List<ComRWInf>();

            ComRWInf MakeItem;
            //プロトコルがRELAY COMMAND以外の場合まとめて読込み。
            if (OCK.Com.Protocol != 0)
            {
                switch (type)
                {
                    case EListType._AllRD:                     //ALL READ
                    case EListType._OnlineRD:                  //ONLINE READ
                        {
                            // Seven blocks cover the basic settings. 0x0b plus 9 reaches 0x14,
                            // 0x15 plus 10 reaches 0x1f, and so on up to 0x54 plus 5, which
                            // reaches 0x59. These are the same codes as the 0x0b–0x40 and
                            // 0x48–0x59 loops in the protocol 0 list.
                            ushort[] lstBlkItem = new ushort[] { 0x0b, 0x15, 0x20, 0x2c, 0x3a, 0x48, 0x54 };
                            int[] lstBlkNum = new int[] { 9, 10, 11, 13, 6, 11, 5 };
                            MakeItem.hundredsDigit = 0;
                            MakeItem.tensDigit = 0;
                            MakeItem.TimeOut = 2000;
                            for (int i = 0; i < lstBlkItem.Length; i++)
                            {
                                MakeItem.nCom = lstBlkItem[i];
                                MakeItem.DataNo = (short)lstBlkNum[i];
                                iLst.Add(MakeItem);
                            }
                        }
                        // Pattern table: one block of 14 codes (0x7f with DataNo 13) for each of
                        // the 16 × 16 hundreds/tens pairs, 256 entries.
                        for (ushort j1 = 0x0; j1 <= 0xf; j1++)      //ＰＴーｂ（変化点）
                        {
                            for (ushort k1 = 0x0; k1 <= 0xf; k1++)  //ＰＴーｔ（点）
                            {
                                MakeItem.nCom = 0x7f;
                                MakeItem.hundredsDigit = j1;
                                MakeItem.tensDigit = k1;
                                MakeItem.DataNo = 13;
                                MakeItem.TimeOut = 600;
                                iLst.Add(MakeItem);
                            }
                        }
                        for (ushort j2 = 0x0; j2 <= 0x9; j2++)     //変化点相当
                        {
                            MakeItem.nCom = 0x8d;
                            MakeItem.hundredsDigit = j2;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 4;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                        for (ushort j3 = 0x0; j3 <= 0x9; j3++)
                        {
                            MakeItem.nCom = 0x92;
                            MakeItem.hundredsDigit = j3;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 250;
                            iLst.Add(MakeItem);
                        }
                        for (ushort j4 = 0x0; j4 <= 0x9; j4++)
                        {
                            MakeItem.nCom = 0x93;
                            MakeItem.hundredsDigit = j4;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 3;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                        for (ushort j5 = 0x0; j5 <= 0x9; j5++)
                        {
                            MakeItem.nCom = 0x97;
                            MakeItem.hundredsDigit = j5;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 4;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                        for (ushort j7 = 0x0; j7 <= 0xf; j7++)
                        {
                            MakeItem.nCom = 0x9c;
                            MakeItem.hundredsDigit = j7;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 1;
                            MakeItem.TimeOut = 300;
                            iLst.Add(MakeItem);
                        }
                        for (ushort j8 = 0x0; j8 <= 0xf; j8++)
                        {
                            MakeItem.nCom = 0x9e;
                            MakeItem.hundredsDigit = j8;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 1;
                            MakeItem.TimeOut = 300;
                            iLst.Add(MakeItem);
                        }
                        // 0xa0 with DataNo 9 covers 0xa0 to 0xa9, and 0xaa with DataNo 2 covers
                        // 0xaa to 0xac. This list has 337 entries in all, against 3883 single-code
                        // entries for protocol 0 covering the same codes.
                        MakeItem.nCom = 0xa0;                //運転状態監視・インターロック監視
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 9;
                        MakeItem.TimeOut = 600;
                        iLst.Add(MakeItem);
                        MakeItem.nCom = 0xaa;                //演算結果監視
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 2;
                        MakeItem.TimeOut = 400;
                        iLst.Add(MakeItem);
                        return iLst;
                    //ライトオール
                    case EListType._WRITEALL:
                        {
                            // Write-all begins with 0x48, then the pairs 0x2c–0x2d, 0x27–0x28 and
                            // 0x4b–0x4c (DataNo 1 each), then 0x0d. This is the same order the
                            // protocol 0 write list uses before the remaining codes.
                            ushort[] lstBlkItem = new ushort[] { 0x48, 0x2c, 0x27, 0x4b, 0x0d };
                            int[] lstBlkNum = new int[] { 0, 1, 1, 1, 0 };
                            int[] lstBlkTime = new int[] { 500, 250, 250, 250, 250 };
                            MakeItem.hundredsDigit = 0;
                            MakeItem.tensDigit = 0;
                            for (int i = 0; i < lstBlkItem.Length; i++)
                            {
                                MakeItem.nCom = lstBlkItem[i];
                                MakeItem.DataNo = (short)lstBlkNum[i];
                                MakeItem.TimeOut = (short)lstBlkTime[i];
                                iLst.Add(MakeItem);
                            }
                        }
                        // Codes 0x0f to 0x40 and 0x49 to 0x59 are written singly in both branches;
                        // 0x0b, 0x0c, 0x0e and 0x41 to 0x47 are not in the write list.
                        for (ushort m = 0x0f; m <= 0x40; m++)
                        {
                            MakeItem.nCom = m;
                            MakeItem.hundredsDigit = 0;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 200;
                            iLst.Add(MakeItem);
                        }
                        for (ushort k = 0x49; k <= 0x59; k++)
                        {
                            MakeItem.nCom = k;
                            MakeItem.hundredsDigit = 0;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 200;
                            iLst.Add(MakeItem);
                        }
                        for (ushort j1 = 0x0; j1 <= 0xf; j1++)      //ＰＴーｂ（変化点）
                        {
                            for (ushort k1 = 0x0; k1 <= 0xf; k1++)  //ＰＴーｔ（点）
                            {
                                MakeItem.nCom = 0x7f;
                                MakeItem.hundredsDigit = j1;
                                MakeItem.tensDigit = k1;
                                MakeItem.DataNo = 13;
                                MakeItem.TimeOut = 1000;
                                iLst.Add(MakeItem);
                            }
                        }
                        for (ushort j2 = 0x0; j2 <= 0x9; j2++)
                        {
                            MakeItem.nCom = 0x8d;
                            MakeItem.hundredsDigit = j2;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 4;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                        for (ushort j3 = 0x0; j3 <= 0x9; j3++)
                        {
                            MakeItem.nCom = 0x92;
                            MakeItem.hundredsDigit = j3;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 250;
                            iLst.Add(MakeItem);
                        }
                        for (ushort j4 = 0x0; j4 <= 0x9; j4++)
                        {
                            MakeItem.nCom = 0x93;
                            MakeItem.hundredsDigit = j4;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 3;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                        for (ushort j5 = 0x0; j5 <= 0x9; j5++)
                        {
                            MakeItem.nCom = 0x97;
                            MakeItem.hundredsDigit = j5;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 4;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                        for (ushort j7 = 0x0; j7 <= 0xf; j7++)
                        {
                            MakeItem.nCom = 0x9c;
                            MakeItem.hundredsDigit = j7;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 1;
                            MakeItem.TimeOut = 300;
                            iLst.Add(MakeItem);
                        }
                        for (ushort j8 = 0x0; j8 <= 0xf; j8++)
                        {
                            MakeItem.nCom = 0x9e;
                            MakeItem.hundredsDigit = j8;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 1;
                            MakeItem.TimeOut = 300;
                            iLst.Add(MakeItem);
                        }
                        return iLst;
                    //サブ画面用収集データ
                    case EListType._INTRD:
                        {
                            // The sub-screen list reads 13 single codes, given in decimal, then
                            // 0x7f with DataNo 2 (codes 0x7f to 0x81) for each block/point pair;
                            // the protocol 0 version reads codes 0x7f and 0x80 for each pair.
                            ushort[] lstItem = new ushort[] { 75, 76, 15, 16, 63, 72, 46, 39, 40, 53, 171, 172, 57 };
                            MakeItem.hundredsDigit = 0;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 250;
                            for (int i = 0; i < lstItem.Length; i++)
                            {
                                MakeItem.nCom = lstItem[i];
                                iLst.Add(MakeItem);
                            }
                        }
                        for (ushort j1 = 0x0; j1 <= 0xf; j1++)      //ＰＴーｂ（変化点）
                        {
                            for (ushort k1 = 0x0; k1 <= 0xf; k1++)  //ＰＴーｔ（点）
                            {
                                MakeItem.nCom = 0x7f;
                                MakeItem.hundredsDigit = j1;
                                MakeItem.tensDigit = k1;
                                MakeItem.DataNo = 2;
                                MakeItem.TimeOut = 600;
                                iLst.Add(MakeItem);
                            }
                        }
                        return iLst;
                    // The pattern and PID block lists cover the same codes as their protocol 0
                    // versions: 0x7f to 0x8c for each block/point pair, and 0x8d to 0x91 for
                    // hundreds digits 0 to 9.
                    case EListType._PTBLK:                       //ＰＴブロック
                        for (ushort i_pb = 0; i_pb <= 0xf; i_pb++)      //ＰＴーｂ（変化点）
                        {
                            for (ushort i_pt = 0; i_pt <= 0xf; i_pt++)  //ＰＴーｔ（点）
                            {
                                MakeItem.nCom = 0x7f;
                                MakeItem.hundredsDigit = i_pb;
                                MakeItem.tensDigit = i_pt;
                                MakeItem.DataNo = 13;
                                MakeItem.TimeOut = 1000;
                                iLst.Add(MakeItem);
                            }
                        }
                        return iLst;
                    case EListType._PIDBLK:                      //ＰＩＤブロック
                        for (ushort i_pb = 0; i_pb <= 0x9; i_pb++)    //ＰＴーｂ（変化点）
                        {
                            MakeItem.nCom = 0x8d;
                            MakeItem.hundredsDigit = i_pb;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 4;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                        return iLst;
                    default:
                        break;

                }
            }

            // Per-code lists for protocol 0, and for every protocol when the list type had no
            // block case above.
            switch (type)
            {
                //オンラインONLY（接続時、トレンドモニタ開始時、アップロード）
                case EListType._AllRD:                     //ALL READ（基本それ以外全て）
                case EListType._OnlineRD:                  //ONLINE READ                
                    // Every entry in this list has DataNo 0, so each request carries one code; the
                    // timeouts differ by group.
                    for (ushort m = 0x0b; m <= 0x40; m++)
                    {
                        MakeItem.nCom = m;
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 2000;
                        iLst.Add(MakeItem);
                    }
                    for (ushort k = 0x48; k <= 0x59; k++)
                    {
                        MakeItem.nCom = k;
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 2000;
                        iLst.Add(MakeItem);
                    }



                    for (ushort i1 = 0x7f; i1 <= 0x8c; i1++)//パラ
                    {
                        for (ushort j1 = 0x0; j1 <= 0xf; j1++)
                        {
                            for (ushort k1 = 0x0; k1 <= 0xf; k1++)
                            {
                                MakeItem.nCom = i1;
                                MakeItem.hundredsDigit = j1;
                                MakeItem.tensDigit = k1;
                                MakeItem.DataNo = 0;
                                MakeItem.TimeOut = 600;
                                iLst.Add(MakeItem);
                            }
                        }
                    }
                    for (ushort i2 = 0x8d; i2 <= 0x91; i2++)//変化点相当
                    {
                        for (ushort j2 = 0x0; j2 <= 0x9; j2++)
                        {
                            MakeItem.nCom = i2;
                            MakeItem.hundredsDigit = j2;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                    }
                    for (ushort j3 = 0x0; j3 <= 0x9; j3++)
                    {
                        MakeItem.nCom = 0x92;
                        MakeItem.hundredsDigit = j3;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        iLst.Add(MakeItem);
                    }
                    for (ushort i4 = 0x93; i4 <= 0x96; i4++)
                    {
                        for (ushort j4 = 0x0; j4 <= 0x9; j4++)
                        {
                            MakeItem.nCom = i4;
                            MakeItem.hundredsDigit = j4;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                    }
                    for (ushort i5 = 0x97; i5 <= 0x9b; i5++)
                    {
                        for (ushort j5 = 0x0; j5 <= 0x9; j5++)
                        {
                            MakeItem.nCom = i5;
                            MakeItem.hundredsDigit = j5;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                    }
                    for (ushort i7 = 0x9c; i7 <= 0x9d; i7++)
                    {
                        for (ushort j7 = 0x0; j7 <= 0xf; j7++)
                        {
                            MakeItem.nCom = i7;
                            MakeItem.hundredsDigit = j7;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 300;
                            iLst.Add(MakeItem);
                        }
                    }
                    for (ushort i8 = 0x9e; i8 <= 0x9f; i8++)
                    {
                        for (ushort j8 = 0x0; j8 <= 0xf; j8++)
                        {
                            MakeItem.nCom = i8;
                            MakeItem.hundredsDigit = j8;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 300;
                            iLst.Add(MakeItem);
                        }
                    }
                    for (ushort j = 0xa0; j <= 0xa9; j++) //運転状態監視・インターロック監視
                    {
                        MakeItem.nCom = j;
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 600;
                        iLst.Add(MakeItem);
                    }
                    for (ushort t = 0xaa; t <= 0xac; t++)//演算結果監視
                    {
                        MakeItem.nCom = t;
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 400;
                        iLst.Add(MakeItem);
                    }
                    break;
                //ライトオール
                case EListType._WRITEALL:
                    // Write order is 0x48 first, then 0x2c–0x2d, 0x27–0x28, 0x4b–0x4c and 0x0d,
                    // and after them the remaining settings and tables.
                    for (ushort t = 0x48; t <= 0x48; t++)
                    {
                        MakeItem.nCom = t;
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 500;
                        iLst.Add(MakeItem);
                    }
                    for (ushort q = 0x2c; q <= 0x2d; q++)
                    {
                        MakeItem.nCom = q;
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        iLst.Add(MakeItem);
                    }
                    for (ushort w = 0x27; w <= 0x28; w++)
                    {
                        MakeItem.nCom = w;
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        iLst.Add(MakeItem);
                    }
                    for (ushort j = 0x4b; j <= 0x4c; j++)
                    {
                        MakeItem.nCom = j;
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        iLst.Add(MakeItem);
                    }
                    MakeItem.nCom = 0x0d;
                    MakeItem.hundredsDigit = 0;
                    MakeItem.tensDigit = 0;
                    MakeItem.DataNo = 0;
                    MakeItem.TimeOut = 250;
                    iLst.Add(MakeItem);
                    for (ushort m = 0x0f; m <= 0x40; m++)
                    {
                        MakeItem.nCom = m;
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 200;
                        iLst.Add(MakeItem);
                    }
                    for (ushort k = 0x49; k <= 0x59; k++)
                    {
                        MakeItem.nCom = k;
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 200;
                        iLst.Add(MakeItem);
                    }
                    for (ushort i1 = 0x7f; i1 <= 0x8c; i1++)//ブロック番号「1」のデータ番号０
                    {
                        for (ushort j1 = 0x0; j1 <= 0xf; j1++)      //ＰＴーｂ（変化点）
                        {
                            for (ushort k1 = 0x0; k1 <= 0xf; k1++)  //ＰＴーｔ（点）
                            {
                                MakeItem.nCom = i1;
                                MakeItem.hundredsDigit = j1;
                                MakeItem.tensDigit = k1;
                                MakeItem.DataNo = 0;
                                MakeItem.TimeOut = 600;
                                iLst.Add(MakeItem);
                            }
                        }
                    }
                    for (ushort i2 = 0x8d; i2 <= 0x91; i2++)
                    {
                        for (ushort j2 = 0x0; j2 <= 0x9; j2++)    //ＰＴーｂ（変化点）
                        {
                            MakeItem.nCom = i2;
                            MakeItem.hundredsDigit = j2;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                    }
                    for (ushort j3 = 0x0; j3 <= 0x9; j3++)
                    {
                        MakeItem.nCom = 0x92;
                        MakeItem.hundredsDigit = j3;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        iLst.Add(MakeItem);
                    }
                    for (ushort i4 = 0x93; i4 <= 0x96; i4++)
                    {
                        for (ushort j4 = 0x0; j4 <= 0x9; j4++)
                        {
                            MakeItem.nCom = i4;
                            MakeItem.hundredsDigit = j4;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                    }
                    for (ushort i5 = 0x97; i5 <= 0x9b; i5++)
                    {
                        for (ushort j5 = 0x0; j5 <= 0x9; j5++)
                        {
                            MakeItem.nCom = i5;
                            MakeItem.hundredsDigit = j5;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                    }
                    for (ushort i7 = 0x9c; i7 <= 0x9d; i7++)
                    {
                        for (ushort j7 = 0x0; j7 <= 0xf; j7++)
                        {
                            MakeItem.nCom = i7;
                            MakeItem.hundredsDigit = j7;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 300;
                            iLst.Add(MakeItem);
                        }
                    }
                    for (ushort i8 = 0x9e; i8 <= 0x9f; i8++)
                    {
                        for (ushort j8 = 0x0; j8 <= 0xf; j8++)
                        {
                            MakeItem.nCom = i8;
                            MakeItem.hundredsDigit = j8;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 300;
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                //サブ画面用収集データ
                case EListType._INTRD:
                    {
                        // Thirteen single codes read for the sub screen, given in decimal,
                        // followed by codes 0x7f and 0x80 for each of the 256 block/point pairs.
                        ushort[] lstItem = new ushort[] { 
                75,
                76,
                15,
                16,
                63,
                72,
                46,
                39,
                40,
                53,
                171,
                172,
                57,
			};
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    for (ushort i1 = 0x7f; i1 <= 0x80; i1++)//ブロック
                    {
                        for (ushort j1 = 0x0; j1 <= 0xf; j1++)      //ＰＴーｂ（変化点）
                        {
                            for (ushort k1 = 0x0; k1 <= 0xf; k1++)  //ＰＴーｔ（点）
                            {
                                MakeItem.nCom = i1;
                                MakeItem.hundredsDigit = j1;
                                MakeItem.tensDigit = k1;
                                MakeItem.DataNo = 0;
                                MakeItem.TimeOut = 600;
                                iLst.Add(MakeItem);
                            }
                        }
                    }
                    break;
                //トレンドモニター表示用
                case EListType._InputRD:
                    {
                        // Single codes for the trend monitor, given in decimal and read in this
                        // order with a 250 ms timeout each.
                        ushort[] lstItem = new ushort[] {
                72,
                44,
                45,
                46,
                47,
                50,
                73,
                87,
                17,
                18,
                19,
                20,
                26,
                30,
                36,
                37,
                37,
		        39,
                40,
            	42,
	            43,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                case EListType._UpSclRD:
                    {
                        // After the upper scale at 44 (0x2c) changes, the dependent codes 39, 40,
                        // 42, 43 and 50 are read again; the lower-scale list below does the same
                        // starting from 45 (0x2d).
                        ushort[] lstItem = new ushort[] {
                44,
                //最大値最小値を取得
                39,
                40,
                42,
	            43,
                50,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                case EListType._DnSclRD:
                    {
                        ushort[] lstItem = new ushort[] {
                45,
                //最大値最小値を取得
                39,
                40,
                42,
	            43,
                50,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                // The SV limit lists read the changed limit, 39 or 40, again together with code
                // 50.
                case EListType._SVLimitUp:
                    MakeItem.nCom = 39;
                    MakeItem.hundredsDigit = 0;
                    MakeItem.tensDigit = 0;
                    MakeItem.DataNo = 0;
                    MakeItem.TimeOut = 250;
                    iLst.Add(MakeItem);
                    MakeItem.nCom = 50;
                    MakeItem.hundredsDigit = 0;
                    MakeItem.tensDigit = 0;
                    MakeItem.DataNo = 0;
                    MakeItem.TimeOut = 250;
                    iLst.Add(MakeItem);
                    break;
                case EListType._SVLimitDown:
                    MakeItem.nCom = 40;
                    MakeItem.hundredsDigit = 0;
                    MakeItem.tensDigit = 0;
                    MakeItem.DataNo = 0;
                    MakeItem.TimeOut = 250;
                    iLst.Add(MakeItem);
                    MakeItem.nCom = 50;
                    MakeItem.hundredsDigit = 0;
                    MakeItem.tensDigit = 0;
                    MakeItem.DataNo = 0;
                    MakeItem.TimeOut = 250;
                    iLst.Add(MakeItem);
                    break;
                // Each alarm list pairs an event type code with one more code: 75 with 17, 76 with
                // 18, 15 with 19, and 16 with 20. The first code of each pair is the one
                // GetEListType maps to that list.
                case EListType._Alm1RD:
                    {
                        ushort[] lstItem = new ushort[] {
                        75,
                        17,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                case EListType._Alm2RD:
                    {
                        ushort[] lstItem = new ushort[] {
                        76,
                        18,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                case EListType._Alm3RD:
                    {
                        ushort[] lstItem = new ushort[] {
                15,
                19,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                case EListType._Alm4RD:
                    {
                        ushort[] lstItem = new ushort[] {
                16,
                20,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                // Auto/manual reads 11 and 12 (0x0b and 0x0c), the codes that AUTOButtonProc
                // writes and ManualMVProc edits.
                case EListType._AutoMan:
                    {
                        ushort[] lstItem = new ushort[] {
                 11,
                 12,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                // Reads code 41 (0x29) and the two codes after it; GetEListType maps 0x29 to this
                // list.
                case EListType._TransRD:
                    {
                        ushort[] lstItem = new ushort[] {
                                41,
                                42,
                                43,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                //ＰＴブロック
                case EListType._PTBLK:
                    for (ushort i1 = 0x7f; i1 <= 0x8c; i1++)//ブロック番号「1」のデータ番号０
                    {
                        for (ushort j1 = 0x0; j1 <= 0xf; j1++)      //ＰＴーｂ（変化点）
                        {
                            for (ushort k1 = 0x0; k1 <= 0xf; k1++)  //ＰＴーｔ（点）
                            {
                                MakeItem.nCom = i1;
                                MakeItem.hundredsDigit = j1;
                                MakeItem.tensDigit = k1;
                                MakeItem.DataNo = 0;
                                MakeItem.TimeOut = 600;
                                iLst.Add(MakeItem);
                            }
                        }
                    }
                    break;
                //ＰＩＤ別ブロック
                case EListType._PIDBLK:
                    // PID block list: codes 0x8d to 0x91 for hundreds digits 0 to 9, 50 entries.
                    for (ushort i2 = 0x8d; i2 <= 0x91; i2++)//ブロック番号「１」のデータ番号０
                    {
                        for (ushort j2 = 0x0; j2 <= 0x9; j2++)
                        {
                            MakeItem.nCom = i2;
                            MakeItem.hundredsDigit = j2;
                            MakeItem.tensDigit = 0;
                            MakeItem.DataNo = 0;
                            MakeItem.TimeOut = 400;
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                //ワンパラアクセス
                case EListType._OneKmk:
                    // A single-code list for the nCom argument, which is 0 when not given.
                    MakeItem.hundredsDigit = 0;
                    MakeItem.tensDigit = 0;
                    MakeItem.DataNo = 0;
                    MakeItem.TimeOut = 250;
                    MakeItem.nCom = nCom;
                    iLst.Add(MakeItem);
                    break;
                default:
                    break;
            }
            // List types with no case return an empty list.
            return iLst;
        }


        /// <remarks>
        /// 実際に機器と通信しないでデータ挿入
        /// </remarks> 
        /// <param name="type">リストタイプ(メイン・サブ・不揮発とかあるので)</param>
        public void GetDataOffline(EListType type, ushort nCom = 0)
        {
            // Changes DataScreenSetting without device access, and only for the _InputRD, _UpSclRD
            // and _DnSclRD types; the keys used must already exist there.
            List<ComRWInf> iLst = new List<ComRWInf>();

            ComRWInf MakeItem;

            switch (type)
            {
                //サブ画面用収集データ
                case EListType._InputRD:
                    {
                        // The offline defaults follow OCK.UDS: both scale pairs take UpRate and
                        // DnRate, cast from float to short.
                        DataScreenSetting[Common.GetDicKey(0x2c, 0, 0)] = (short)(OCK.UDS.UpRate);
                        DataScreenSetting[Common.GetDicKey(0x2d, 0, 0)] = (short)(OCK.UDS.DnRate);
                        // Code 0x2e goes back to its table default only for DC input; for other
                        // inputs it keeps its current value.
                        if (OCK.UDS.IsDCInput)            //DC入力
                        {
                            DataScreenSetting[Common.GetDicKey(0x2e, 0, 0)] = Com_Skc[0x2e];
                        }
                        DataScreenSetting[Common.GetDicKey(0x2f, 0, 0)] = Com_Skc[0x2f];
                        DataScreenSetting[Common.GetDicKey(0x32, 0, 0)] = Com_Skc[0x32];

                        // Code 0x49 becomes 20 or 40 times 10 to the power GetDigit returns, by
                        // sensor group; if GetDigit gives 1, the result is 200 or 400. Sensor
                        // codes above 34 leave it unchanged.
                        if (OCK.UDS.Sensor <= 17)
                        {
                            DataScreenSetting[Common.GetDicKey(0x49, 0, 0)] = (short)(20 * Math.Pow(10, (GetDigit(OCK.ConnectNo, 0x49))));
                        }
                        else if (OCK.UDS.Sensor <= 34)
                        {
                            DataScreenSetting[Common.GetDicKey(0x49, 0, 0)] = (short)(40 * Math.Pow(10, (GetDigit(OCK.ConnectNo, 0x49))));
                        }
                        DataScreenSetting[Common.GetDicKey(0x57, 0, 0)] = 50;
                        DataScreenSetting[Common.GetDicKey(0x1a, 0, 0)] = Com_Skc[0x1a];
                        DataScreenSetting[Common.GetDicKey(0x27, 0, 0)] = (short)OCK.UDS.UpRate; //スケール上限値
                        DataScreenSetting[Common.GetDicKey(0x28, 0, 0)] = (short)OCK.UDS.DnRate; //スケール下限値
                        // The 0x2a/0x2b pair follows the input range unless code 0x29 holds 2, in
                        // which case the values already there stay.
                        if (DataScreenSetting[Common.GetDicKey(0x29, 0, 0)] != 2)
                        {
                            DataScreenSetting[Common.GetDicKey(0x2a, 0, 0)] = (short)OCK.UDS.UpRate; //PIDSP上限値
                            DataScreenSetting[Common.GetDicKey(0x2b, 0, 0)] = (short)OCK.UDS.DnRate; //PIDSP下限値
                        }

                        ushort[] lstItem = new ushort[] {
                72,
                44,
                45,
                46,
                47,
                50,
                73,
                87,
                17,
                18,
                19,
                20,
                26,
                30,
                36,
                37,
                37,
                39,
                40,
                42,
                43,
                };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                        break;
                    }
                //サブ画面表示に使うパラの内、SPと連動していないパラを
                //SPを元に再算出処理関数。
                case EListType._UpSclRD:
                    {
                        // Clamps from above: if the new upper scale at 0x2c is below the value at
                        // 0x27, 0x27 is lowered to it. With 0x2c = 800 and 0x27 = 1000, 0x27
                        // becomes 800; a value already at or below 800 is left alone.
                        if (DataScreenSetting[Common.GetDicKey(0x2c, 0, 0)] < DataScreenSetting[Common.GetDicKey(0x27, 0, 0)])
                        {
                            DataScreenSetting[Common.GetDicKey(0x27, 0, 0)] = DataScreenSetting[Common.GetDicKey(0x2c, 0, 0)];
                        }

                        ushort[] lstItem = new ushort[] {
                44,
                39,
                40,
                42,
	            43,
                50,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                        break;
                    }
                //サブ画面表示に使うパラの内、DnSclと連動していないパラを
                //DnSclを元に再算出処理関数。
                case EListType._DnSclRD:
                    {
                        // Clamps from below: 0x28 is raised to 0x2d when it is lower, so 0x2d =
                        // -100 with 0x28 = -200 gives 0x28 = -100.
                        if (DataScreenSetting[Common.GetDicKey(0x2d, 0, 0)] > DataScreenSetting[Common.GetDicKey(0x28, 0, 0)])
                        {
                            DataScreenSetting[Common.GetDicKey(0x28, 0, 0)] = DataScreenSetting[Common.GetDicKey(0x2d, 0, 0)];
                        }

                        ushort[] lstItem = new ushort[] {
                45,
                39,
                40,
                42,
	            43,
                50,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                        break;
                    }
                case EListType._SVLimitUp:
                    MakeItem.nCom = 39;
                    MakeItem.hundredsDigit = 0;
                    MakeItem.tensDigit = 0;
                    MakeItem.DataNo = 0;
                    MakeItem.TimeOut = 250;
                    iLst.Add(MakeItem);
                    MakeItem.nCom = 50;
                    MakeItem.hundredsDigit = 0;
                    MakeItem.tensDigit = 0;
                    MakeItem.DataNo = 0;
                    MakeItem.TimeOut = 250;
                    iLst.Add(MakeItem);
                    break;
                case EListType._SVLimitDown:
                    MakeItem.nCom = 40;
                    MakeItem.hundredsDigit = 0;
                    MakeItem.tensDigit = 0;
                    MakeItem.DataNo = 0;
                    MakeItem.TimeOut = 250;
                    iLst.Add(MakeItem);
                    MakeItem.nCom = 50;
                    MakeItem.hundredsDigit = 0;
                    MakeItem.tensDigit = 0;
                    MakeItem.DataNo = 0;
                    MakeItem.TimeOut = 250;
                    iLst.Add(MakeItem);
                    break;
                case EListType._Alm1RD:
                    {
                        ushort[] lstItem = new ushort[] {
                        75,
                        17,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                case EListType._Alm2RD:
                    {
                        ushort[] lstItem = new ushort[] {
                        76,
                        18,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                case EListType._Alm3RD:
                    {
                        ushort[] lstItem = new ushort[] {
                15,
                19,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                case EListType._Alm4RD:
                    {
                        ushort[] lstItem = new ushort[] {
                16,
                20,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                case EListType._AutoMan:
                    {
                        ushort[] lstItem = new ushort[] {
                 11,
                 12,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                case EListType._TransRD:
                    {
                        ushort[] lstItem = new ushort[] {
                                41,
                                42,
                                43,
                        };
                        MakeItem.hundredsDigit = 0;
                        MakeItem.tensDigit = 0;
                        MakeItem.DataNo = 0;
                        MakeItem.TimeOut = 250;
                        for (int i = 0; i < lstItem.Length; i++)
                        {
                            MakeItem.nCom = lstItem[i];
                            iLst.Add(MakeItem);
                        }
                    }
                    break;
                case EListType._PIDRD:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ディクショナリの情報をコピーします。
        /// </summary>
        /// <param name="DictionarySource">コピー元ディクショナリ</param>
        /// <param name="DictionaryTarget">コピー先ディクショナリ</param>
        /// <param name="lstItems">コピー対象の通信リスト</param>
        public void DictionaryCopy(Dictionary<string, short> DictionarySource, Dictionary<string, short> DictionaryTarget, List<ComRWInf> lstItems)
        {
            // Copies values along a request list, expanding each entry to DataNo + 1 consecutive
            // codes at its hundreds and tens digits; 0x93 with DataNo 3 copies codes 0x93 to 0x96.
            string Key = "";                        // ディクショナリKey

            foreach (ComRWInf item in lstItems.ToList())
            {
                ushort nCom = item.nCom;
                ushort hundredsDigit = item.hundredsDigit;
                ushort tensDigit = item.tensDigit;
                int nDataNo = item.DataNo;
                for (ushort ii = 0; ii <= nDataNo; ii++) 
                {
                    Key = Common.GetDicKey((ushort)(nCom + ii), hundredsDigit, tensDigit);    //該当する通信項目のコード番号（Dictionaryキー値で使う）
                    // The source must hold every key, or KeyNotFoundException stops the copy
                    // partway with earlier keys already copied. The target indexer overwrites
                    // existing keys and adds missing ones.
                    DictionaryTarget[Key] = DictionarySource[Key];
                }
            }
        }
        #endregion

    }
}
