/*
 * Holds the communication and connection settings, loaded from System.xml in the startup folder
 * when the object is built and saved back by Write. The constructor starts from a default
 * SystemParamater and replaces it only when Common.XMLRead returns an object; otherwise it raises
 * bInitSystemFileFlag and keeps the defaults. Paramater hands out that same instance, so changes
 * made through it are what Write serializes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MISAFEN {
    public class SystemXML {
        /// <summary>
        /// XMLファイル名
        /// </summary>
        const string SYSTEM_XML = "System.xml";

        /// <summary>
        /// 初期データ作成フラグ
        /// </summary>
        public bool bInitSystemFileFlag;

        /// <summary>
        /// パラメータクラス
        /// </summary>
        private SystemParamater _Paramater;

        /// <summary>
        /// パラメータプロパティ
        /// </summary>
        public SystemParamater Paramater
        {
            get
            {
                return _Paramater;
            }
        }

        /// <summary>
        /// コンストラクタ（初期化）
        /// </summary>
        public SystemXML() {
            // Defaults come first, so Paramater is never null, even when the file is missing or
            // fails to load.
            this._Paramater = new SystemParamater();
            object obj = Common.XMLRead(SYSTEM_XML, typeof(SystemParamater));
            if(obj != null) {
                this._Paramater = (SystemParamater)obj;
            } else {
                // Set for a missing file and for a failed load alike, since XMLRead returns null
                // in both cases; nothing in this class clears it.
                bInitSystemFileFlag = true;
            }
        }


        /// <summary>
        /// XMLファイルに書き込む
        /// </summary>
        /// <returns></returns>
        public bool Write() {
            // Returns XMLWrite's result; false means the file could not be written and a message
            // was already shown.
            return Common.XMLWrite(SYSTEM_XML, this._Paramater);

        }

        /// <summary>
        /// システムXMLクラス
        /// </summary>
        [System.Serializable()]
        public class SystemParamater {
            /// <summary>
            /// PCA通信数
            /// </summary>
            public int MaxConnect = 1;

            /// <summary>
            /// 選択された通信ポート
            /// </summary>
            public string CommPort = "COM1";

            /// <summary>
            /// 通信速度
            /// </summary>
            public string CommSpeed = "9600";

            /// <summary>
            /// 通信プロトコル
            /// </summary>
            public string CommProtocol = "Shinko";

            /// <summary>
            /// 通信部バリエーションNo.
            /// </summary>
            public int CommNo;

            /// <summary>
            /// 通信データビットパリティ
            /// </summary>
            public string CommDatabitParity = "7 even";

            /// <summary>
            /// 通信ストップビット
            /// </summary>
            public string CommStopbit = "1";

            /// <summary>
            /// 値読込
            /// </summary>
            public int ValueRead;

            /// <summary>
            /// 設定値モニタ写真データ、チャート表示設定データ、絶対採番を読込
            /// </summary>
            public bool SyncRunStart;

            /// <summary>
            /// パスワード
            /// </summary>
            public string Password = string.Empty;

            /// <summary>
            /// PCAのネーム
            /// </summary>
            public List<string> EqNameList;

            /// <summary>
            /// コンストラクタ（初期化）
            /// </summary>
            public SystemParamater() {
                // XmlSerializer creates objects through this parameterless constructor, so
                // elements absent from the file keep the field initializer values, such as "COM1"
                // and "9600".
                EqNameList = new List<string>();
            }
            /// <summary>
            /// Field initializers run before this body, so Password and SyncRunStart keep their
            /// defaults and EqNameList starts empty.
            /// </summary>
            public SystemParamater(int nMaxConnections,string szCommPort, string szCommProtocol, int nCommNo, string szCommSpeed,string szCommDatabitParity,string szCommStopbit,int nSettingValueReading) {
                this.MaxConnect = nMaxConnections;
                this.CommPort = szCommPort;
                this.CommProtocol = szCommProtocol;
                this.CommNo = nCommNo;
                this.CommSpeed = szCommSpeed;
                this.CommDatabitParity = szCommDatabitParity;
                this.CommStopbit = szCommStopbit;
                this.ValueRead = nSettingValueReading;
                EqNameList = new List<string>();

            }
        }
    }
}
