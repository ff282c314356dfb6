/*
 * Static helpers around Win32 and WinForms: P/Invoke declarations with thin public wrappers for
 * peeking at and dispatching window messages and for reading INI-style profile files, a recursive
 * walk over a control tree, VB-style Left/Mid/Right slicing and number conversions. The binary
 * helpers write a binary number as a decimal-looking numeral, so RollRight chains DecToBin, Left
 * and BinToDec to shift a value right by dropping trailing digits.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace MISAFEN
{
    /// <summary>
    /// WIN API Call Class
    /// </summary>
    public static class API
    {
        #region 종료관련

        /// <summary>
        /// Mirrors the Win32 MSG record field by field with sequential layout, so PeekMessage and
        /// DispatchMessage can fill and read it by reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MSG
        {
            public int HWnd;
            public int Msg;
            public int WParam;
            public int LParam;
            public int Time;
            public POINTAPI Pt;
        }

        /// <summary>
        /// PM_NOREMOVE only looks at the next message and leaves it queued; PM_REMOVE takes it out
        /// of the queue.
        /// </summary>
        public enum PeekMsgOption : int
        {
            PM_NOREMOVE = 0,
            PM_REMOVE = 0x0001
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct POINTAPI
        {
            public int x;
            public int y;
        }

        [DllImport("advapi32.dll")]
        private static extern int OpenProcessToken(int nProcessHandle, int nDisiredAccess, int nTokenHandle);

        [DllImport("kernel32.dll")]
        private static extern int GetCurrentProcess();

        [DllImport("kernel32.dll")]
        private static extern int GetLastError();

        public static int GetCurrentPID()
        {
            return Process.GetCurrentProcess().Id;
        }

        public static bool SystemShutdown()
        {
            return false;
        }

        [DllImport("User32.dll", SetLastError = true)]
        private static extern bool ExitWindowsEx(int flag, int reserved);

        #endregion

        #region Peek(Get) 메시지

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool PeekMessage(
            ref MSG lpMsg, int hwnd, int wMsgFilterMin, int wMsgFilterMax, PeekMsgOption wRemoveMsg);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool TranslateMessage(ref MSG lpMsg);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern int DispatchMessage(ref MSG lpMsg);

        /// <summary>
        /// Returns true when a message for hwnd within the filter range was found; with PM_REMOVE
        /// that message has then left the queue.
        /// </summary>
        public static bool PeekMessageEx(
            ref MSG lpMsg, int hwnd, int wMsgFilterMin, int wMsgFilterMax, PeekMsgOption wRemoveMsg)
        {
            return PeekMessage(ref lpMsg, hwnd, wMsgFilterMin, wMsgFilterMax, wRemoveMsg);
        }

        public static int DispatchMessageEx(ref MSG lpMsg)
        {
            return DispatchMessage(ref lpMsg);
        }

        /// <summary>
        /// Message ids to compare with MSG.Msg; they are mutable static fields, so a reassignment
        /// anywhere changes them for every caller.
        /// </summary>
        public static int WM_PAINT = 0xF;
        public static int WM_TIMER = 0x113;

        #endregion

        #region Private(Win32) Profile(Init) 파일 제어

        [DllImport("kernel32.dll")]
        public static extern uint GetPrivateProfileString(
            string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnString, uint nSize,
            string lpFileName);

        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileStringA")]
        private static extern uint GetPrivateProfileStringByByteArray(
            string lpAppName, string lpKeyName, string lpDefault, byte[] lpReturnString, uint nSize, string lpFileName);

        [DllImport("kernel32.dll")]
        public static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);

        [DllImport("kernel32.dll")]
        public static extern uint WritePrivateProfileString(
            string lpAppName, string lpKeyName, string lpString, string lpFileName);

        /// <summary>
        /// Uses a fixed 256-character buffer, so the API returns at most 255 characters of a value
        /// and cuts longer ones; a missing key yields szDefault, and surrounding whitespace is
        /// trimmed either way.
        /// </summary>
        public static string GetPrivateProfileStringEx(string szApp, string szKey, string szDefault, string szFile)
        {
            StringBuilder strTempValue = new StringBuilder(256);
            GetPrivateProfileString(szApp, szKey, szDefault, strTempValue, 256, szFile);

            return strTempValue.ToString().Trim();
        }

        #endregion

        #region Control 구조 (All Child)

        /// <summary>
        /// Depth-first pre-order: each child is listed right before its own descendants, so a form
        /// holding panel P with button B gives [P, B]; the top control itself is never included.
        /// </summary>
        public static Control[] GetAllControls(Control top)
        {
            ArrayList controls = new ArrayList();

            foreach (Control ctrl in top.Controls)
            {
                controls.Add(ctrl);
                controls.AddRange(GetAllControls(ctrl));
            }

            return (Control[])controls.ToArray(typeof(Control));
        }

        #endregion

        #region Byte -> String or String -> Hex/Decimal or + ...

        public static string ConvByteToString(byte bytData)
        {
            byte[] bytDatas = new byte[1];
            bytDatas[0] = bytData;

            return ConvByteToString(bytDatas);
        }

        /// <summary>
        /// Each byte becomes one ASCII character, bytes above 0x7F turn into '?', and NUL bytes
        /// become the digit '0', so the bytes 0x31 0x00 give "10".
        /// </summary>
        public static string ConvByteToString(byte[] bytDatas)
        {
            //ASCII Code Sign ISO 646
            string szValue = System.Text.Encoding.GetEncoding("ASCII").GetString(bytDatas);
            szValue = szValue.Replace("\0", "0");

            return szValue;
        }

        /// <summary>
        /// Parses base-16 text, e.g. "1F" gives 31; text that fails to parse returns 0, which can't
        /// be told apart from a parsed "0".
        /// </summary>
        public static int ConvHexToInt(string szHexValue)
        {
            try
            {
                return Convert.ToInt32(szHexValue, 16);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Lowercase and unpadded, e.g. 10 gives "a"; negative values give their 16-bit
        /// two's-complement pattern, so -1 gives "ffff".
        /// </summary>
        public static string ConvShortToHex(short nValue)
        {
            return Convert.ToString(nValue, 16);
        }

        /// <summary>
        /// 1-based like VB: Mid("ABCDE", 2, 3) is Substring(1, 3) = "BCD". A start of 0 or less, a
        /// negative length, null text or a start past the end gives an empty string; a length
        /// reaching past the end is clipped, so Mid("ABCDE", 4, 5) gives "DE".
        /// </summary>
        public static string Mid(string szValue, int nStart, int nLength)
        {
            if (nStart <= 0)
            {
                return string.Empty;
            }

            if (nLength < 0)
            {
                return string.Empty;
            }

            if (szValue == null || szValue.Length < nStart)
            {
                return string.Empty;
            }

            if (szValue.Length < (nStart + nLength))
            {
                return szValue.Substring(nStart - 1);
            }

            return szValue.Substring(nStart - 1, nLength);
        }

        /// <summary>
        /// Passing the full length always lands in the clipping branch, so everything from nStart
        /// on is returned.
        /// </summary>
        public static string Mid(string szValue, int nStart)
        {
            return Mid(szValue, nStart, szValue.Length);
        }

        public static string Left(string szValue, int nLength)
        {
            if (szValue == null)
            {
                return string.Empty;
            }

            if (nLength < 0)
            {
                return string.Empty;
            }

            if (szValue.Length <= nLength)
            {
                return szValue;
            }

            return szValue.Substring(0, nLength);
        }

        /// <summary>
        /// Right("ABCDE", 2) gives "DE"; as in Left, a count at or above the length returns the
        /// whole text.
        /// </summary>
        public static string Right(string szValue, int nLength)
        {
            if (szValue == null)
            {
                return string.Empty;
            }

            if (nLength < 0)
            {
                return string.Empty;
            }

            if (szValue.Length <= nLength)
            {
                return szValue;
            }

            return szValue.Substring(szValue.Length - nLength, nLength);
        }

        #endregion

        #region 각종 변환

        /// <summary>
        /// Each pass adds the lowest bit times the next power of ten, then halves the value, so 5
        /// adds 1, 0 and 100 to give "101"; zero or a negative input skips the loop and gives "0".
        /// </summary>
        public static string DecToBin(Int64 nDecimal)
        {
            Int64 nReturn = 0;
            long nValue = 1;
            for (Int64 i = nDecimal; i > 0; i = i / 2)
            {
                nReturn = nReturn + ((nDecimal % 2) * nValue);
                nValue = nValue * 10;
                nDecimal = nDecimal / 2;
            }

            return nReturn.ToString();
        }

        /// <summary>
        /// Parses the text as a decimal integer and weighs its digits from the right by 1, 2, 4,
        /// ...: "101" gives 1 + 0*2 + 1*4 = 5. Convert.ToInt32 throws on text that isn't a decimal
        /// integer.
        /// </summary>
        public static Int64 BinToDec(string szValue)
        {
            Int64 nReturn = 0;
            int nBinary, nWeight = 1, nDigitNo = 1;

            nBinary = Convert.ToInt32(szValue);

            for (int i = nBinary; i > 0; i = i / 10)
            {
                int nDigit = i % 10;

                if (nDigitNo != 1)
                {
                    nWeight = nWeight * 2;
                }

                nReturn = nReturn + (nDigit * nWeight);
                nDigitNo++;
            }

            return nReturn;
        }

        /// <summary>
        /// Drops the last n binary digits: 13 is "1101", and n = 1 leaves "110", which is 6; when n
        /// is at least the digit count the result is 0.
        /// </summary>
        public static Int64 RollRight(Int64 Value, byte n)
        {
            string sBin = DecToBin(Value);

            Int64 RollRightRet;
            if (n < sBin.Length)
            {
                sBin = Left(sBin, sBin.Length - n);
                RollRightRet = BinToDec(sBin);
            }
            else
            {
                RollRightRet = 0;
            }

            return RollRightRet;
        }

        #endregion

        #region 기타

        public static void CallLog(string szClassName, string szMethod)
        {
        }

        #endregion
    }
}
