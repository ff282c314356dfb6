// Stand-in for the program temperature controllers on the serial line, which can't be had here:
// a plain device on the far end of a pseudo-terminal pair (socat) that serves units 1..N.
//
//   mono Device.exe DEVICE_SIDE_PTY UNITS DadrPCA1.dat
//
// Each frame's first byte tells its protocol: STX (followed by an address character 0x21..)
// relay command, ':' MODBUS ASCII, anything else MODBUS RTU (the frames are described at the top
// of stubs/Comm/STDComm.cs). A frame that fails its check, or is for a unit not served, gets no
// answer. Errors: unknown command → relay digit 1 / exception 01, unknown item → 2 / 02, value
// outside Min..Max → 3 / 03. Prints "ready" once the port is open.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Device
{
    static class Program
    {
        const byte STX = 0x02, ETX = 0x03, ACK = 0x06, NAK = 0x15;

        static readonly Dictionary<int, Unit> s_dicUnits = new Dictionary<int, Unit>();

        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: mono Device.exe DEVICE_SIDE_PTY UNITS DadrPCA1.dat");
                return 2;
            }
            Unit.Load(args[2]);
            for (int i = 1; i <= int.Parse(args[1]); i++)
            {
                s_dicUnits[i] = new Unit();
            }
            Timer timer = new Timer(_ =>
            {
                lock (s_dicUnits)
                {
                    foreach (Unit unit in s_dicUnits.Values)
                    {
                        unit.Tick(1);
                    }
                }
            }, null, 1000, 1000);

            using (FileStream input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (FileStream output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("ready");
                List<byte> lstBuf = new List<byte>();
                byte[] chunk = new byte[512];
                DateTime last = DateTime.Now;
                while (true)
                {
                    int n = input.Read(chunk, 0, chunk.Length);
                    if (n <= 0)
                    {
                        return 0;
                    }
                    // What is left of a frame from long ago is dropped.
                    if ((DateTime.Now - last).TotalMilliseconds > 200)
                    {
                        lstBuf.Clear();
                    }
                    last = DateTime.Now;
                    lstBuf.AddRange(chunk.Take(n));
                    int nLength;
                    while ((nLength = FrameLength(lstBuf)) != 0)
                    {
                        if (nLength < 0)
                        {
                            lstBuf.Clear();
                            break;
                        }
                        byte[] frame = lstBuf.GetRange(0, nLength).ToArray();
                        lstBuf.RemoveRange(0, nLength);
                        byte[] reply;
                        lock (s_dicUnits)
                        {
                            reply = Answer(frame);
                        }
                        if (reply != null)
                        {
                            output.Write(reply, 0, reply.Length);
                            output.Flush();
                        }
                    }
                }
            }
        }

        /// <summary>Length of the whole frame at the start, 0 while incomplete, -1 when it can't be one.</summary>
        static int FrameLength(List<byte> b)
        {
            int n = b.Count;
            if (n < 2)
            {
                return 0;
            }
            if (b[0] == ':')
            {
                return b.IndexOf((byte)'\n') + 1;
            }
            if (b[0] == STX && b[1] >= 0x20)
            {
                int nEtx = b.IndexOf(ETX);
                return nEtx >= 0 && n >= nEtx + 3 ? nEtx + 3 : 0;
            }
            int nNeed;
            switch (b[1])
            {
                case 0x03:
                case 0x06:
                    nNeed = 8;
                    break;
                case 0x10:
                    nNeed = n < 7 ? int.MaxValue : 9 + b[6];
                    break;
                default:
                    // An RTU frame with any function code other than 03, 06 or 10 makes the whole
                    // buffer be dropped without an answer. The MODBUS standard instead has a slave
                    // answer an unsupported function with exception 01.
                    return -1;
            }
            return n >= nNeed ? nNeed : 0;
        }

        static byte[] Answer(byte[] frame)
        {
            int n = frame.Length;
            if (frame[0] == STX && frame[1] >= 0x20)
            {
                return AnswerRelay(frame);
            }
            if (frame[0] == ':')
            {
                string szText = Encoding.ASCII.GetString(frame).Trim();
                byte[] lstBytes = new byte[(szText.Length - 1) / 2];
                for (int i = 0; i < lstBytes.Length; i++)
                {
                    lstBytes[i] = Convert.ToByte(szText.Substring(1 + 2 * i, 2), 16);
                }
                if (lstBytes.Aggregate(0, (s, x) => s + x) % 256 != 0)
                {
                    return null;   // LRC
                }
                byte[] pdu = AnswerModbus(lstBytes.Take(lstBytes.Length - 1).ToArray());
                if (pdu == null)
                {
                    return null;
                }
                byte nLrc = (byte)-pdu.Aggregate(0, (s, x) => s + x);
                return Encoding.ASCII.GetBytes(":" + Hex(pdu) + nLrc.ToString("X2") + "\r\n");
            }
            if (Crc16(frame, n - 2) != (frame[n - 2] | frame[n - 1] << 8))
            {
                return null;
            }
            byte[] reply = AnswerModbus(frame.Take(n - 2).ToArray());
            if (reply == null)
            {
                return null;
            }
            ushort crc = Crc16(reply, reply.Length);
            return reply.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
        }

        /// <summary>STX addr sub cmd item(4) count(4) data ETX sum(2); cmd 0x20 reads, 0x50 writes.</summary>
        static byte[] AnswerRelay(byte[] frame)
        {
            int n = frame.Length;
            string szText = Encoding.ASCII.GetString(frame);
            if (Sum(frame, 1, n - 3) != Convert.ToInt32(szText.Substring(n - 2), 16))
            {
                return null;
            }
            Unit unit;
            if (!s_dicUnits.TryGetValue(frame[1] - 0x20, out unit))
            {
                return null;
            }
            int nAddr = Convert.ToInt32(szText.Substring(4, 4), 16);
            int nCount = Convert.ToInt32(szText.Substring(8, 4), 16);
            string szData = szText.Substring(12, n - 15);
            string szAnswer = string.Empty;
            int nErr = Unit.ErrCommand;
            if (frame[3] == 0x20)
            {
                List<short> lstValues = new List<short>();
                nErr = unit.Read(nAddr, nCount, lstValues);
                szAnswer = string.Concat(lstValues.Select(v => ((ushort)v).ToString("X4")));
            }
            else if (frame[3] == 0x50)
            {
                short[] lstValues = new short[szData.Length / 4];
                for (int i = 0; i < lstValues.Length; i++)
                {
                    lstValues[i] = (short)Convert.ToUInt16(szData.Substring(4 * i, 4), 16);
                }
                nErr = unit.Write(nAddr, lstValues);
            }
            string szBody = (char)frame[1] + (nErr == 0 ? szAnswer : nErr.ToString()) + (char)ETX;
            byte[] body = Encoding.ASCII.GetBytes(szBody);
            return Encoding.ASCII.GetBytes((char)(nErr == 0 ? ACK : NAK) + szBody + Sum(body, 0, body.Length).ToString("X2"));
        }

        /// <summary>MODBUS PDU with the unit address first: 03 read, 06 write one, 10 write block.</summary>
        static byte[] AnswerModbus(byte[] p)
        {
            Unit unit;
            // Units start at 1, so address 0 gets no action and no reply. In MODBUS, address 0 is
            // a broadcast, and every slave carries out a broadcast write without replying.
            if (p.Length < 6 || !s_dicUnits.TryGetValue(p[0], out unit))
            {
                return null;
            }
            int nAddr = p[2] << 8 | p[3];
            int nWord = p[4] << 8 | p[5];
            int nErr = Unit.ErrCommand;
            byte[] reply = null;
            switch (p[1])
            {
                case 0x03:
                    List<short> lstValues = new List<short>();
                    nErr = unit.Read(nAddr, nWord, lstValues);
                    reply = new[] { p[0], p[1], (byte)(2 * nWord) }
                        .Concat(lstValues.SelectMany(v => new[] { (byte)(v >> 8), (byte)v })).ToArray();
                    break;
                case 0x06:
                    nErr = unit.Write(nAddr, new[] { (short)nWord });
                    reply = p.Take(6).ToArray();
                    break;
                case 0x10:
                    short[] lstData = new short[nWord];
                    for (int i = 0; i < nWord && 8 + 2 * i < p.Length; i++)
                    {
                        lstData[i] = (short)(p[7 + 2 * i] << 8 | p[8 + 2 * i]);
                    }
                    nErr = unit.Write(nAddr, lstData);
                    reply = p.Take(6).ToArray();
                    break;
            }
            return nErr == 0 ? reply : new[] { p[0], (byte)(p[1] | 0x80), (byte)nErr };
        }

        static string Hex(byte[] b)
        {
            return string.Concat(b.Select(x => x.ToString("X2")));
        }

        static int Sum(byte[] b, int nStart, int nCount)
        {
            int nSum = 0;
            for (int i = nStart; i < nStart + nCount; i++)
            {
                nSum += b[i];
            }
            return nSum & 0xFF;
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
