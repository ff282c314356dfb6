/*
 * Shared constants and static helpers used across the program. Item numbers Com_0000 to Com_0179
 * are plain ushort values equal to their suffix. GetDicKey turns an item number plus hundreds and
 * tens digits into the string key that ComCheck uses for DataRD and the other value dictionaries.
 * XMLRead and XMLWrite load and save objects with XmlSerializer in files beside the executable,
 * and they report failures in a message box instead of throwing. The remaining helpers snapshot a
 * control's geometry and font, find a snapshot by control name, parse integers and convert a
 * DateTime to an OLE Automation value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace MISAFEN {
    /// <summary>
    /// Everything here is static except ToInt, which needs an instance to be called.
    /// </summary>
    public class Common {
		/// <summary>
		/// ユーザ定義メッセージ
		/// </summary>
		public enum E_USER_MESSAGE
		{
			/// <summary>
			/// Starts at the Windows WM_USER base 0x400, so the next members follow as 0x401 and
			/// 0x402.
			/// </summary>
			WM_USER    = 0X400,
			WM_FTP_RESULT,
			WM_FTP_FULL
		}

		public enum E_ONOFF_MODE
		{
			OFF = 0,
			ON  = 1
		}

		/// <summary>
		/// システムを終了モード区分
		/// </summary>
		public enum E_SYSYTEM_END
		{
			/// <summary>
			/// Members take 0 to 3 in order, so inserting a new member shifts the values of the
			/// later ones.
			/// </summary>
			NOTHING,                                        // 何もしない
			APL_END,                                        // アプリケーションを終了
			WIN_END,                                        // WINDOWSを強制終了
			WIN_REBOOT,                                     // WINDOWSを再起動
		}

		public const ushort SBbffMax   = 0x2086; // 8326
        /// <summary>
        /// ACK, NAK and ESC are the ASCII control byte values 6, 21 and 27.
        /// </summary>
        public const ushort ACK        = 0x06;
        public const ushort NAK        = 0x15;
        public const ushort ESC        = 0x1B;

        public const string DataFile      = "DadrPCA1.dat";

        public const string LOGGING_FOLDER   = "Logging";
        public const string SETDATA_FOLDER   = "Setdata";
        public const string CHARTDATA_FOLDER = "Chart data";
        public const string HISTORY_FOLDER   = "History";

        private const string G_ERRLOGFILE = "\\error.log";
        private const int G_MAX_ERRORLOG_SIZE = (1024 * 1024);		// 1024KB = 1048576 byte

		/// <summary>
		/// The first ten are written in hex and the rest in decimal. Values 0 to 9 are the same
		/// either way, so every Com_NNNN equals NNNN read as a decimal number.
		/// </summary>
		public const ushort  Com_0000 = 0x0000;
		public const ushort  Com_0001 = 0x0001;
		public const ushort  Com_0002 = 0x0002;
		public const ushort  Com_0003 = 0x0003;
		public const ushort  Com_0004 = 0x0004;
		public const ushort  Com_0005 = 0x0005;
		public const ushort  Com_0006 = 0x0006;
		public const ushort  Com_0007 = 0x0007;
		public const ushort  Com_0008 = 0x0008;
		public const ushort  Com_0009 = 0x0009;
		public const ushort  Com_0010 = 10;
		public const ushort  Com_0011 = 11;
		public const ushort  Com_0012 = 12;
		public const ushort  Com_0013 = 13;
		public const ushort  Com_0014 = 14;
		public const ushort  Com_0015 = 15;
		public const ushort  Com_0016 = 16;
		public const ushort  Com_0017 = 17;
		public const ushort  Com_0018 = 18;
		public const ushort  Com_0019 = 19;
		public const ushort  Com_0020 = 20;
		public const ushort  Com_0021 = 21;
		public const ushort  Com_0022 = 22;
		public const ushort  Com_0023 = 23;
		public const ushort  Com_0024 = 24;
		public const ushort  Com_0025 = 25;
		public const ushort  Com_0026 = 26;
		public const ushort  Com_0027 = 27;
		public const ushort  Com_0028 = 28;
		public const ushort  Com_0029 = 29;
		public const ushort  Com_0030 = 30;
		public const ushort  Com_0031 = 31;
		public const ushort  Com_0032 = 32;
		public const ushort  Com_0033 = 33;
		public const ushort  Com_0034 = 34;
		public const ushort  Com_0035 = 35;
		public const ushort  Com_0036 = 36;
		public const ushort  Com_0037 = 37;
		public const ushort  Com_0038 = 38;
		public const ushort  Com_0039 = 39;
		public const ushort  Com_0040 = 40;
		public const ushort  Com_0041 = 41;
		public const ushort  Com_0042 = 42;
		public const ushort  Com_0043 = 43;
		public const ushort  Com_0044 = 44;
		public const ushort  Com_0045 = 45;
		public const ushort  Com_0046 = 46;
		public const ushort  Com_0047 = 47;
		public const ushort  Com_0048 = 48;
		public const ushort  Com_0049 = 49;
		public const ushort  Com_0050 = 50;
		public const ushort  Com_0051 = 51;
		public const ushort  Com_0052 = 52;
		public const ushort  Com_0053 = 53;
		public const ushort  Com_0054 = 54;
		public const ushort  Com_0055 = 55;
		public const ushort  Com_0056 = 56;
		public const ushort  Com_0057 = 57;
		public const ushort  Com_0058 = 58;
		public const ushort  Com_0059 = 59;
		public const ushort  Com_0060 = 60;
		public const ushort  Com_0061 = 61;
		public const ushort  Com_0062 = 62;
		public const ushort  Com_0063 = 63;
		public const ushort  Com_0064 = 64;
		public const ushort  Com_0065 = 65;
		public const ushort  Com_0066 = 66;
		public const ushort  Com_0067 = 67;
		public const ushort  Com_0068 = 68;
		public const ushort  Com_0069 = 69;
		public const ushort  Com_0070 = 70;
		public const ushort  Com_0071 = 71;
		public const ushort  Com_0072 = 72;
		public const ushort  Com_0073 = 73;
		public const ushort  Com_0074 = 74;
		public const ushort  Com_0075 = 75;
		public const ushort  Com_0076 = 76;
		public const ushort  Com_0077 = 77;
		public const ushort  Com_0078 = 78;
		public const ushort  Com_0079 = 79;
		public const ushort  Com_0080 = 80;
		public const ushort  Com_0081 = 81;
		public const ushort  Com_0082 = 82;
		public const ushort  Com_0083 = 83;
		public const ushort  Com_0084 = 84;
		public const ushort  Com_0085 = 85;
		public const ushort  Com_0086 = 86;
		public const ushort  Com_0087 = 87;
		public const ushort  Com_0088 = 88;
		public const ushort  Com_0089 = 89;
		public const ushort  Com_0090 = 90;
		public const ushort  Com_0091 = 91;
		public const ushort  Com_0092 = 92;
		public const ushort  Com_0093 = 93;
		public const ushort  Com_0094 = 94;
		public const ushort  Com_0095 = 95;
		public const ushort  Com_0096 = 96;
		public const ushort  Com_0097 = 97;
		public const ushort  Com_0098 = 98;
		public const ushort  Com_0099 = 99;
		public const ushort  Com_0100 = 100;
		public const ushort  Com_0101 = 101;
		public const ushort  Com_0102 = 102;
		public const ushort  Com_0103 = 103;
		public const ushort  Com_0104 = 104;
		public const ushort  Com_0105 = 105;
		public const ushort  Com_0106 = 106;
		public const ushort  Com_0107 = 107;
		public const ushort  Com_0108 = 108;
		public const ushort  Com_0109 = 109;
		public const ushort  Com_0110 = 110;
		public const ushort  Com_0111 = 111;
		public const ushort  Com_0112 = 112;
		public const ushort  Com_0113 = 113;
		public const ushort  Com_0114 = 114;
		public const ushort  Com_0115 = 115;
		public const ushort  Com_0116 = 116;
		public const ushort  Com_0117 = 117;
		public const ushort  Com_0118 = 118;
		public const ushort  Com_0119 = 119;
		public const ushort  Com_0120 = 120;
		public const ushort  Com_0121 = 121;
		public const ushort  Com_0122 = 122;
		public const ushort  Com_0123 = 123;
		public const ushort  Com_0124 = 124;
		public const ushort  Com_0125 = 125;
		public const ushort  Com_0126 = 126;
		public const ushort  Com_0127 = 127;
		public const ushort  Com_0128 = 128;
		public const ushort  Com_0129 = 129;
		public const ushort  Com_0130 = 130;
		public const ushort  Com_0131 = 131;
		public const ushort  Com_0132 = 132;
		public const ushort  Com_0133 = 133;
		public const ushort  Com_0134 = 134;
		public const ushort  Com_0135 = 135;
		public const ushort  Com_0136 = 136;
		public const ushort  Com_0137 = 137;
		public const ushort  Com_0138 = 138;
		public const ushort  Com_0139 = 139;
		public const ushort  Com_0140 = 140;
		public const ushort  Com_0141 = 141;
		public const ushort  Com_0142 = 142;
		public const ushort  Com_0143 = 143;
		public const ushort  Com_0144 = 144;
		public const ushort  Com_0145 = 145;
		public const ushort  Com_0146 = 146;
		public const ushort  Com_0147 = 147;
		public const ushort  Com_0148 = 148;
		public const ushort  Com_0149 = 149;
		public const ushort  Com_0150 = 150;
		public const ushort  Com_0151 = 151;
		public const ushort  Com_0152 = 152;
		public const ushort  Com_0153 = 153;
		public const ushort  Com_0154 = 154;
		public const ushort  Com_0155 = 155;
		public const ushort  Com_0156 = 156;
		public const ushort  Com_0157 = 157;
		public const ushort  Com_0158 = 158;
		public const ushort  Com_0159 = 159;
		public const ushort  Com_0160 = 160;
		public const ushort  Com_0161 = 161;
		public const ushort  Com_0162 = 162;
		public const ushort  Com_0163 = 163;
		public const ushort  Com_0164 = 164;
		public const ushort  Com_0165 = 165;
		public const ushort  Com_0166 = 166;
		public const ushort  Com_0167 = 167;
		public const ushort  Com_0168 = 168;
		public const ushort  Com_0169 = 169;
		public const ushort  Com_0170 = 170;
		public const ushort  Com_0171 = 171;
		public const ushort  Com_0172 = 172;
		public const ushort  Com_0173 = 173;
		public const ushort  Com_0174 = 174;
		public const ushort  Com_0175 = 175;
		public const ushort  Com_0176 = 176;
		public const ushort  Com_0177 = 177;
		public const ushort  Com_0178 = 178;
		public const ushort  Com_0179 = 179;
		public const short MaxEqCount = 97;
		public const short MaxAdrCount = 174;
		public const short MaxPtnCount = 16;
		public const short MaxStpCount = 16;
		public const short MaxBlkCount1 = 16;
		public const short MaxBlkCount2 = 10;
		public const short BlkAdrCount = 24;


		public static string GetAssemblyVersion() {
			Assembly asm = Assembly.GetExecutingAssembly();
			Version ver = asm.GetName().Version;
			return ver.ToString();
		}

        #region Common Function Define

        public static void f_SystemError(Exception ex) {
        }

        /// <summary>
        /// エラーログファイル書出し
        /// </summary>
        public static void f_SystemErrorSaveLog(string szMessage) {
            try {
                Application.UseWaitCursor = true;
            }
            catch(Exception) {
                ;
            }
            finally {
                Application.UseWaitCursor = false;
            }
        }


        /// <summary>
        /// 引数をintに変換する
        /// </summary>
        /// <returns>引数を数値に変換した値</returns>
        /// <remarks>
        /// ToIntと同じだが、データベース(DbnullHelper.ToInt)系との干渉をなくすためにここで定義
        /// 数値以外の場合は０を返す
        /// </remarks>
        public int ToInt(object obj, int nDefault) {
            //引数チェック
            if(obj == null)
                return nDefault;

            int tmpInt;

            // Parses the object's ToString, so a boxed int or a numeric string succeeds. Text such
            // as "12.5", a value outside the int range or an empty string returns nDefault.
            if(int.TryParse(obj.ToString(), out tmpInt)) {
                return tmpInt;
            }

            return nDefault;
        }

        /// <summary>
        /// コントロール座標データ作成する
        /// </summary>
		public static ControlPositionType CreateControlPos(Control ctrl) {
			// Copies the control's current geometry, font and name; ctrl and its Font must be
			// non-null.
			return new ControlPositionType {
				Left = ctrl.Left,
                Top = ctrl.Top,
                Width = ctrl.Width,
                Height = ctrl.Height,
                FontSize = ctrl.Font.Size,
                FontName = ctrl.Font.Name,
                FontStyle = ctrl.Font.Style,
                Name = ctrl.Name
            };
        }

        /// <summary>
        /// コントロール座標リストコントロール座標の配列番号を検索する
        /// </summary>
        public static int SearchCtrlIndex(Control ctrl, List<ControlPositionType> list) {
            //コントロール名がnullなら対象外なので-1を返す
            if(String.IsNullOrEmpty(ctrl.Name))
                return -1;

            // Linear scan by Name: the first entry with an equal name wins, so later duplicates
            // are never found, and a name that is absent also gives -1.
            for(int i = 0; i < list.Count; i++) {
                if(ctrl.Name == list[i].Name) {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// XMLファイル読込
        /// </summary>
        public static object XMLRead(string szFileName, Type type) {
            object obj = null;
            try {
                // Relative names resolve against the application's startup folder, not the current
                // directory. A rooted szFileName replaces that folder, because Path.Combine keeps
                // the second path when it is rooted.
                String filePath = Path.Combine(Application.StartupPath, szFileName);
                // A missing file returns null without a message, while a parse failure returns
                // null and also shows a message box.
                if(File.Exists(filePath)) {
                    //XMLシリアライザ
                    XmlSerializer serializer = new XmlSerializer(type);

                    //XMLファイル読込
                    using(FileStream fs = new FileStream(filePath, FileMode.Open)) {
                        XmlReaderSettings settings = new XmlReaderSettings();
                        // DTDs are rejected and no resolver is set, so a file with a DOCTYPE fails
                        // to parse, shows the error and returns null.
                        settings.DtdProcessing = DtdProcessing.Prohibit;
                        settings.XmlResolver = null;
                        using(XmlReader reader = XmlReader.Create(fs, settings)) {
                            // Deserialize throws if the root element does not match type; the
                            // catch turns that into a message box and a null result.
                            obj = serializer.Deserialize(reader);
                        }
                        fs.Close();
                    }
                }
            }
            catch(Exception ex) {
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name);
            }

            return obj;
        }

        /// <summary>
        /// XMLファイル書込
        /// </summary>   
        /// <param name="szFileName"></param>
        /// <param name="obj"></param>
        public static bool XMLWrite(string szFileName, object obj) {
            try {

                String filePath = Path.Combine(Application.StartupPath, szFileName);

                //XMLシリアライザ
                XmlSerializer serializer = new XmlSerializer(obj.GetType());

                //XMLファイル書込
                using(FileStream fs = new FileStream(filePath, FileMode.Create)) {
                    serializer.Serialize(fs, obj);
                    fs.Close();
                    return true;
                }

            }
            catch(Exception ex) {
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            return false;
        }

		/// <summary>
		/// 日付変数変換関数
		/// </summary>
		/// <param name="dtDateTime">System.DateTime型の時刻情報</param>
		/// <returns>
		/// 例）2015/09/18 14:34:27 なら 42270.6076277778
		/// </returns>
		/// <remarks></remarks>
		public static double ConvertToDoubleFromDateTime(DateTime dtDateTime) {
			try {
				// The whole part counts days and the fraction is the time of day, e.g. 6 pm adds
				// 0.75. ToOADate throws for values outside the OLE Automation range, and 0 is
				// returned then.
				return dtDateTime.ToOADate();
			}
			catch(Exception) {
			}
			return 0;
		}


		/// <summary>
		/// Com辞書リスト Keyをつくる
		/// </summary>
		public static String GetDicKey(UInt16 nCom, int hundredDigit, int tensDigit) {
			// Pads the item number to four digits and prints each digit field in full, e.g. nCom
			// 89 with 0 and 0 gives "0089:0:0", and nCom 130 with 1 and 2 gives "0130:1:2". A
			// digit of 12 prints as "12", so the keys stay distinct but are not fixed-width.
			return string.Format("{0:0000}:{1:0}:{2:0}", nCom, hundredDigit, tensDigit);
		}

        #endregion
    }
}
