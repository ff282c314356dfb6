/*
 * Declares the shared enums, constant tables, structs and interfaces used across the program.
 * These include group and list identifiers for device commands, channel indexes, communication
 * table item numbers, status and state codes, and the IBlinkable contracts that BlinkExecute
 * drives. Many members carry fixed values that other code compares against, so changing a value
 * changes what that code matches.
 */
using System;

namespace MISAFEN
{
    /// <summary>
    /// Values jump from 0 to a contiguous run from 201 through 224, one per group; 1 through 200
    /// are not assigned.
    /// </summary>
    public enum EGroupItem
    {
        /// <summary>
        /// グループID Group Key
        /// ALL,_CH1BLK,_CH2BLK,_OPTBLK,_BLKBLK,_PTBLK,_PIDBLK,_WAITBLK,_EVTBLK,
        /// _OUTBLK,_TSBLK,_RPBLK,_TIM1BLK,_PID1BLK,_TS1BLK,_TS2BLK,_TS3BLK,
        /// _TS4BLK,_TS5BLK,_TS6BLK,_TS7BLK,_TS8BLK,_WAIT1BLK,_ALM1BLK,_OUT1BLK
        /// </summary>
        _ALLBLK = 0,
        _CH1BLK = 201,
        _CH2BLK = 202,
        _OPTBLK = 203,
        _BLKBLK = 204,
        _PTBLK = 205,
        _PIDBLK = 206,
        _WAITBLK = 207,
        _EVTBLK = 208,
        _OUTBLK = 209,
        _TSBLK = 210,
        _RPBLK = 211,
        _TIM1BLK = 212,
        _PID1BLK = 213,
        _TS1BLK = 214,
        _TS2BLK = 215,
        _TS3BLK = 216,
        _TS4BLK = 217,
        _TS5BLK = 218,
        _TS6BLK = 219,
        _TS7BLK = 220,
        _TS8BLK = 221,
        _WAIT1BLK = 222,
        _ALM1BLK = 223,
        _OUT1BLK = 224,
    }

    /// <summary>
    /// チャネル名
    /// </summary>
    public static class CHANEL_INDEX
    {
        /// <summary>
        /// PV
        /// </summary>
        public const int PV = 0;
        /// <summary>
        /// SV
        /// </summary>
        public const int SV = 1;
        /// <summary>
        /// MV
        /// </summary>
        public const int MV = 2;
        /// <summary>
        /// MV2
        /// </summary>
        public const int MV2 = 3;
        /// <summary>
        /// TS1
        /// </summary>
        public const int TS1 = 4;
        /// <summary>
        /// TS2
        /// </summary>
        public const int TS2 = 5;
        /// <summary>
        /// TS3
        /// </summary>
        public const int TS3 = 6;
        /// <summary>
        /// TS4
        /// </summary>
        public const int TS4 = 7;
        /// <summary>
        /// TS5
        /// </summary>
        public const int TS5 = 8;
        /// <summary>
        /// TS6
        /// </summary>
        public const int TS6 = 9;
        /// <summary>
        /// TS7
        /// </summary>
        public const int TS7 = 10;
        /// <summary>
        /// TS8
        /// </summary>
        public const int TS8 = 11;

    }

    /// <summary>
    /// Holds one control's layout and font settings as plain fields; because it is a struct,
    /// assigning it copies every field, while Font still refers to the same object.
    /// </summary>
    public struct ControlPositionType
    {
        public float Left;
        public float Top;
        public float Width;
        public float Height;
        public float FontSize;
        public String FontName;
        public long Fontcolor;
        public System.Drawing.FontStyle FontStyle;
        public String TextAlign;
        public String Text;
        public String Shape;
        public float order;
        public String Name;
        public System.Drawing.Font Font;
    }

    /// <summary>
    /// 数値範囲
    /// </summary>
    public struct RANGE
    {
        public float Lower;        //下限
        public float Upper;        //上限
        public Int16 Digit;        //小数点位置
    }

    public enum ERDFs
    {
        /// <summary>
        /// Members take the implicit values 0 through 4 in declaration order.
        /// </summary>
        _NoneFile,			    //ファイルがないとき
        _ReadFile,			    //PCA101から読み込んだとき
        _PCA1File,			    //PCA101MのCSVファイル
        _CopyData,              //コピー
        _ScreenSettingValue     //画面上の値
    }

    public enum Ecst
    {
        /// <summary>
        /// _NG is listed first but holds 99, and RegularReadingProc treats only _OK (0) as a
        /// successful read. _CommError shares the value 1 with _NonCmd, so the two names compare
        /// equal and cannot both be case labels in one switch.
        /// </summary>
        _NG = 99,
        _OK = 0,
        _NonCmd = 1,
        _NonItem = 2,
        _OutRange = 3,
        _ATStat = 4,
        _KeyStat = 5,
        _NonRespon = 6,
        _chksum = 7,
        /// <summary>
        /// 通信エラーとみなす下限（_NonCmd 以上のエラーコード）
        /// </summary>
        _CommError = 1,
    }

    /// <summary>
    /// オンライン状態
    /// </summary>
    public enum OnlineStatus
    {
        _Online = 0,                // オンライン
        _Offline = 1,               // オフライン
        _OnlinetoOfflineDuring = 2, // オンラインからオフラインへ移行の間
        _OfflineToOnlineDuring = 3  // オフラインからオンラインへ移行の間
    }

    /// <summary>
    /// PID定数ＩＤ
    /// </summary>
    public enum EPID
    {
        _OnOff = 0,
        _P = 1,
        _PI = 2,
        _PD = 3,
        _PID = 4
    }

    /// <summary>
    /// 状態
    /// </summary>
    public enum ECState
    {
        /// <summary>
        /// READ and SHOW follow END implicitly as 1 and 2.
        /// </summary>
        END = 0,
        READ,
        SHOW
    }

    public enum EPTNLink
    {
        /// <summary>
        /// PTN1_2 through PTN3_2 take 1 through 6 in declaration order after None at 0.
        /// </summary>
        None = 0,
        PTN1_2,
        PTN1_3,
        PTN2_1,
        PTN2_3,
        PTN3_1,
        PTN3_2,
    }

    public interface IBlinkable
    {
        /// <summary>
        /// BlinkExecute writes BackColor and ForeColor when blinking starts, on every tick and when
        /// it stops, and reads the four Blink* colors on each tick.
        /// </summary>
        System.Drawing.Color BackColor { get; set; }
        System.Drawing.Color ForeColor { get; set; }
        System.Drawing.Color BlinkOnBackColor { get; set; }
        System.Drawing.Color BlinkOffBackColor { get; set; }
        System.Drawing.Color BlinkOnForeColor { get; set; }
        System.Drawing.Color BlinkOffForeColor { get; set; }
        int Interval { get; set; }
        bool Enabled { get; set; }
    }

    public interface IBlinkableButton : IBlinkable
    {
        /// <summary>
        /// For targets that also implement this interface, BlinkExecute saves this flag when
        /// blinking starts and restores it when blinking stops.
        /// </summary>
        bool UseVisualStyleBackColor { get; set; }
    }
    public enum EThreadState
    {
        /// <summary>
        /// Implicit values 0, 1 and 2.
        /// </summary>
        Processing,
        End,
        Abort
    }

    /// <summary>
    /// C5Cコマンド[rd]、[wr]、[mwr]引数
    /// </summary>
    public enum EListType
    {
        /// <summary>
        /// The first nine members take 0 through 8 implicitly; explicit values then resume at 11,
        /// leaving 9 and 10 unassigned.
        /// </summary>
        _AllRD,             //全データ
        _CH1RD,             //CH1
        _CH2RD,             //CH2
        _OnlineRD,          //オンラインリモート
        _InputRD,           //入力
        _UpSclRD,           //Ｌスケーリングアップ
        _DnSclRD,           //Ｌスケーリングダウン
        _PIDRD,             //ＰＩＤパラメータ
        _TransRD,           //転送出力
        _Alm1RD = 11,       //ｱﾗｰﾑ1値
        _Alm2RD = 12,       //ｱﾗｰﾑ2値
        _Alm3RD = 13,       //ｱﾗｰﾑ3値
        _Alm4RD = 14,       //ｱﾗｰﾑ4値
        _Alm5RD = 15,       //ｱﾗｰﾑ5値
        _OutHRD = 16,       //操作出力上限
        _OutLRD = 17,
        _AutoMan = 18,
        _BlockRD = 19,
        _OpuseRD = 20,		
        _OneKmk = 21,		
        _OneBlk = 22,
        _PTBLK = 23,
        _PIDBLK = 24,
        _WAITBLK = 25,
        _EVTBLK = 26,
        _OUTBLK = 27,
        _TSBLK = 28,
        _RPBLK = 29,
        _TIM1 = 30,
        _PID1 = 31,
        _TS1 = 32,
        _TS2 = 33,
        _TS3 = 34,
        _TS4 = 35,
        _TS5 = 36,
        _TS6 = 37,
        _TS7 = 38,
        _TS8 = 39,
        _WAIT1 = 40,
        _ALM1 = 41,
        _OUT1 = 42,
        _WRITEALL = 43,
        _SVLimitUp = 44,
        _SVLimitDown = 45,
        _INTRD = 46,
    }

    /// <summary>
    /// 機器状態フラグ
    /// </summary>
    public static class CStateFlag
    {
        /// <summary>
        /// 機器状態監視（項目168）のビット
        /// </summary>
        public enum E_StateFlag3
        {
            /// <summary>
            /// Each value is a single bit (2, 4, 8), so they can be combined and tested by masking
            /// the state word.
            /// </summary>
            Mode_selection = 2,     // マニュアル
            Run_status = 4,         // AT実行中
            Monitor_start = 8,      // RUN
        }
    }

    /// <summary>
    /// 状態フラグの値
    /// </summary>
    public enum State
    {
        /// <summary>
        /// _NoData is the only member and equals 0.
        /// </summary>
        _NoData = 0,            // データなし
    }

    /// <summary>
    /// 通信テーブルNo（設定画面で参照する項目）
    /// </summary>
    public static class EItem
    {
        /// <summary>
        /// These are communication table numbers, not positions, and they are not in ascending
        /// order; A300 and A400 sit at 15 and 16. The 167 of A100ErrorCode is the same item that
        /// MonitorUpdate copies into Mon2_StateFlag.
        /// </summary>
        public const ushort A100ErrorCode = 167;        // 機器異常
        public const ushort TS1Select = 58;             // TS1選択
        public const ushort TS2Select = 59;             // TS2選択
        public const ushort TS3Select = 60;             // TS3選択
        public const ushort TS4Select = 61;             // TS4選択
        public const ushort TS5Select = 62;             // TS5選択
        public const ushort ControlType = 72;           // 入力仕様
        public const ushort A100LoopbackSelect = 75;    // A1動作
        public const ushort A200LoopbackSelect = 76;    // A2動作
        public const ushort A300LoopbackSelect = 15;    // A3動作
        public const ushort A400LoopbackSelect = 16;    // A4動作
        public const ushort OverOutValSelect = 82;      // オーバーシュート抑制
        public const ushort Option1 = 171;              // オプション1
        public const ushort Option2 = 172;              // オプション2
    }
}
