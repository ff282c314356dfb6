// Stand-in for the controller communication library ShinkoComm_V202 (class STDComm), which can't
// be had here. It builds the request frame of the selected protocol, sends it on Port and reads
// the reply within TimeOut; the device stand-in (stubs/Device) answers on the other end.
//
// Port is the path of a serial device or pseudo-terminal (/dev/ttyUSB0). Mono's SerialPort can't
// open a pseudo-terminal, so the path is opened as a plain byte stream (libc open/poll/read/write,
// non-blocking, so a wait for a reply can always time out; line settings belong to the tty).
//
// Frames (hex digits are upper case; item = 4 hex digits, the item's device address):
// - Protocol 0 (relay command): request STX addr sub cmd item count data ETX sum, where addr is one
//   character (0x20 + unit), sub and cmd are the codes Protocol_Update sets (read 0x20, write 0x50),
//   count is the data count as 4 hex digits and data the 4-hex-digit words to write; sum is the
//   sum of the bytes from addr to ETX, low byte, as 2 hex digits. Reply ACK addr [words] ETX sum,
//   or NAK addr digit ETX sum with the error digit 1 unknown command, 2 no such item, 3 value out
//   of range, 4 write refused, 5 key operation. RWcomm returns the reply up to ETX.
// - Protocol 2 (MODBUS ASCII): ':' addr(2) function(2) fields LRC(2) CR LF; function 03 reads
//   (start, count), 06 writes one word (address, value), 10 writes a block (start, count, byte
//   count, data). RWcomm returns the reply text without CR LF (the sub code is not sent).
// - Protocol 3 (MODBUS RTU): the same fields as bytes, then the CRC-16 (low byte first). RWcomm
//   returns one char per byte, CRC included.
// A reply that fails its check is a failed try; after the tries (retry, at least one) RWcomm
// returns an empty string, which TaskMgr.ComErrMk reads as no response.
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ShinkoComm_V202
{
    public class STDComm
    {
        const byte STX = 0x02, ETX = 0x03;
        const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800;
        const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        static extern int open(string path, int flags);
        [DllImport("libc")]
        static extern int close(int fd);
        [DllImport("libc", SetLastError = true)]
        static extern int read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        static extern int write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")]
        static extern int poll(ref PollFd fds, uint nfds, int timeout);

        // The reply of the last RWcomm on this thread, for GetNData(null, n): two threads poll.
        [ThreadStatic]
        static string _szLastRecv;

        int _nFd = -1;

        public short SelectProtocol { get; set; }
        public Parity Parity { get; set; }
        public string BaudRate { get; set; }
        public string DataBit { get; set; }
        public StopBits StopBit { get; set; }
        public string Port { get; set; }
        /// <summary>Time to wait for one reply (ms).</summary>
        public int TimeOut { get; set; }
        /// <summary>Wait before each send (ms).</summary>
        public int Sendwait { get; set; }
        public bool EventsCheck { get; set; }

        public bool PortOpen()
        {
            if (_nFd < 0 && !string.IsNullOrEmpty(Port))
            {
                _nFd = open(Port, O_RDWR | O_NOCTTY | O_NONBLOCK);
            }
            return _nFd >= 0;
        }

        public void PortClose()
        {
            if (_nFd >= 0)
            {
                close(_nFd);
                _nFd = -1;
            }
        }

        /// <summary>Drops bytes that have arrived and not been read.</summary>
        public void RecvBufClear()
        {
            byte[] buf = new byte[256];
            while (_nFd >= 0 && read(_nFd, buf, (IntPtr)buf.Length) > 0)
            {
            }
        }

        /// <summary>Writes go out at once, so there is no send buffer to clear.</summary>
        public void SendBufClear()
        {
        }

        /// <summary>
        /// Sends one request and returns the checked reply, or an empty string when no valid reply
        /// came within TimeOut in any of the tries.
        /// </summary>
        public string RWcomm(string addr, string sub, string cmd, string item, string data, short retry, string dataNum, string byteNum)
        {
            if (_nFd < 0)
            {
                throw new InvalidOperationException("The port is closed.");
            }
            byte[] frame = BuildFrame(addr, sub, cmd, item, data, dataNum, byteNum);
            string szRecv = string.Empty;
            for (int i = 0; i < Math.Max(1, (int)retry) && szRecv.Length == 0; i++)
            {
                RecvBufClear();
                Thread.Sleep(Math.Max(0, Sendwait));
                Send(frame);
                szRecv = Receive();
            }
            _szLastRecv = szRecv;
            return szRecv;
        }

        /// <summary>
        /// Data word n (from 1) of a reply as 4 hex digits; recv null means this thread's last reply.
        /// Empty when the reply has no such word.
        /// </summary>
        public string GetNData(string recv, ushort n)
        {
            string szRecv = recv ?? _szLastRecv ?? string.Empty;
            if (SelectProtocol == 3)
            {
                int nPos = 3 + 2 * (n - 1);
                return n >= 1 && szRecv.Length >= nPos + 2 ? string.Format("{0:X2}{1:X2}", (int)szRecv[nPos], (int)szRecv[nPos + 1]) : string.Empty;
            }
            int nStart = (SelectProtocol == 2 ? 7 : 2) + 4 * (n - 1);
            return n >= 1 && szRecv.Length >= nStart + 4 ? szRecv.Substring(nStart, 4) : string.Empty;
        }

        byte[] BuildFrame(string addr, string sub, string cmd, string item, string data, string dataNum, string byteNum)
        {
            if (SelectProtocol != 2 && SelectProtocol != 3)
            {
                string szBody = addr + sub + cmd + item + dataNum + data + (char)ETX;
                return Latin1(((char)STX) + szBody + Sum(Latin1(szBody)).ToString("X2"));
            }
            // MODBUS: 06 carries the address and the value; 03 and 10 the start and the count, and 10
            // then the byte count and the data.
            string szFields = addr + cmd + item + (cmd == "06" ? data : dataNum + byteNum + data);
            byte[] pdu = new byte[szFields.Length / 2];
            for (int i = 0; i < pdu.Length; i++)
            {
                pdu[i] = Convert.ToByte(szFields.Substring(2 * i, 2), 16);
            }
            if (SelectProtocol == 2)
            {
                return Latin1(":" + szFields + ((byte)-Sum(pdu)).ToString("X2") + "\r\n");
            }
            ushort crc = Crc16(pdu, pdu.Length);
            byte[] frame = new byte[pdu.Length + 2];
            pdu.CopyTo(frame, 0);
            frame[pdu.Length] = (byte)crc;
            frame[pdu.Length + 1] = (byte)(crc >> 8);
            return frame;
        }

        void Send(byte[] frame)
        {
            int nDone = 0;
            while (nDone < frame.Length)
            {
                byte[] rest = new byte[frame.Length - nDone];
                Array.Copy(frame, nDone, rest, 0, rest.Length);
                int n = write(_nFd, rest, (IntPtr)rest.Length);
                if (n < 0)
                {
                    if (Marshal.GetLastWin32Error() != 11)   // EAGAIN: the tty is full, wait a moment
                    {
                        throw new IOException("Write to " + Port + " failed.");
                    }
                    Thread.Sleep(1);
                    continue;
                }
                nDone += n;
            }
        }

        /// <summary>Reads until a whole reply frame is there (checked) or TimeOut passes.</summary>
        string Receive()
        {
            MemoryStream recv = new MemoryStream();
            byte[] buf = new byte[256];
            DateTime deadline = DateTime.Now.AddMilliseconds(TimeOut);
            while (true)
            {
                int nLength = FrameLength(recv.GetBuffer(), (int)recv.Length);
                if (nLength > 0)
                {
                    return CheckedReply(recv.GetBuffer(), nLength);
                }
                int nWait = (int)(deadline - DateTime.Now).TotalMilliseconds;
                if (nWait <= 0)
                {
                    return string.Empty;
                }
                PollFd pfd = new PollFd { fd = _nFd, events = POLLIN };
                if (poll(ref pfd, 1, nWait) > 0)
                {
                    int n = read(_nFd, buf, (IntPtr)buf.Length);
                    if (n > 0)
                    {
                        recv.Write(buf, 0, n);
                    }
                    else
                    {
                        Thread.Sleep(1);   // nothing to read yet (or the other end is gone)
                    }
                }
            }
        }

        /// <summary>Length of the whole reply frame at the start of the bytes, 0 while it is incomplete.</summary>
        int FrameLength(byte[] b, int n)
        {
            switch (SelectProtocol)
            {
                case 2:
                    int nLf = Array.IndexOf(b, (byte)'\n', 0, n);
                    return nLf + 1;
                case 3:
                    if (n < 3)
                        return 0;
                    int nNeed = (b[1] & 0x80) != 0 ? 5 : b[1] == 0x03 ? 5 + b[2] : 8;
                    return n >= nNeed ? nNeed : 0;
                default:
                    int nEtx = Array.IndexOf(b, ETX, 0, n);
                    return nEtx >= 0 && n >= nEtx + 3 ? nEtx + 3 : 0;
            }
        }

        /// <summary>The reply in the form TaskMgr.ComErrMk reads, or empty when its check fails.</summary>
        string CheckedReply(byte[] b, int n)
        {
            string szFrame = Encoding.GetEncoding(28591).GetString(b, 0, n);
            switch (SelectProtocol)
            {
                case 2:
                    string szText = szFrame.TrimEnd('\r', '\n');
                    if (!szText.StartsWith(":") || szText.Length < 5 || szText.Length % 2 == 0)
                        return string.Empty;
                    byte nSum = 0;
                    for (int i = 1; i < szText.Length; i += 2)
                    {
                        nSum += Convert.ToByte(szText.Substring(i, 2), 16);
                    }
                    return nSum == 0 ? szText : string.Empty;   // the LRC makes the byte sum 0
                case 3:
                    return Crc16(b, n - 2) == (b[n - 2] | b[n - 1] << 8) ? szFrame : string.Empty;
                default:
                    string szSum = szFrame.Substring(n - 2);
                    byte[] body = new byte[n - 3];   // addr .. ETX
                    Array.Copy(b, 1, body, 0, n - 3);
                    return (b[0] == 0x06 || b[0] == 0x15) && szSum == Sum(body).ToString("X2")
                        ? szFrame.Substring(0, n - 3) : string.Empty;
            }
        }

        static byte[] Latin1(string s)
        {
            return Encoding.GetEncoding(28591).GetBytes(s);
        }

        static byte Sum(byte[] b)
        {
            byte nSum = 0;
            foreach (byte x in b)
            {
                nSum += x;
            }
            return nSum;
        }

        static ushort Crc16(byte[] b, int n)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < n; i++)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
