// Stand-in for the controller communication library ShinkoComm_V202, which can't be had here.
// Skeleton: members that the program calls; the comm work is filled in with issue 3.
using System;
using System.IO.Ports;

namespace ShinkoComm_V202
{
    public class STDComm
    {
        public short SelectProtocol { get; set; }
        public Parity Parity { get; set; }
        public string BaudRate { get; set; }
        public string DataBit { get; set; }
        public StopBits StopBit { get; set; }
        public string Port { get; set; }
        public int TimeOut { get; set; }
        public int Sendwait { get; set; }
        public bool EventsCheck { get; set; }

        public bool PortOpen() { return false; }
        public void PortClose() { }
        public void RecvBufClear() { }
        public void SendBufClear() { }
        public string RWcomm(string addr, string sub, string cmd, string item, string data, short retry, string dataNum, string byteNum) { return string.Empty; }
        public string GetNData(string recv, ushort n) { return "0000"; }
    }
}
