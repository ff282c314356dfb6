using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace MISAFEN.Tests
{
    /// <summary>
    /// The controllers for a test: a socat pseudo-terminal pair in a fresh temp folder with the
    /// device stand-in (stubs/Device, units 1..nUnits, all three protocols) on one end; PortPath is
    /// the other end, for the program (new DeviceStandIn(2, true) links it at /dev/ttyUSB&lt;n&gt;
    /// instead, a free n, so that SerialPort.GetPortNames() lists it). The current directory is
    /// the temp folder, holding a copy of DadrPCA1.dat (TaskMgr reads it from there), until
    /// Dispose, which also stops socat and the stand-in.
    /// </summary>
    public sealed class DeviceStandIn : IDisposable
    {
        readonly string _szOldDir = Environment.CurrentDirectory;
        readonly Process _socat;
        readonly Process _device;

        public string Folder { get; }
        public string PortPath { get; }

        public DeviceStandIn(int nUnits = 1, bool bLinkTtyUSB = false)
        {
            string szBinDir = Path.GetDirectoryName(new Uri(typeof(DeviceStandIn).Assembly.CodeBase).LocalPath);
            Folder = Path.Combine(Path.GetTempPath(), "misafen-dev-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(szBinDir, "DadrPCA1.dat"), Path.Combine(Folder, "DadrPCA1.dat"));
            Environment.CurrentDirectory = Folder;

            PortPath = Path.Combine(Folder, "pc");
            for (int n = 10; bLinkTtyUSB && File.Exists(PortPath = "/dev/ttyUSB" + n); n++)
            {
            }
            string szDevicePath = Path.Combine(Folder, "device");
            _socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + PortPath + " pty,raw,echo=0,link=" + szDevicePath) { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(PortPath) && File.Exists(szDevicePath)); i++)
            {
                Thread.Sleep(50);
            }
            _device = Process.Start(new ProcessStartInfo("mono",
                string.Format("\"{0}\" \"{1}\" {2} DadrPCA1.dat", Path.Combine(szBinDir, "Device.exe"), szDevicePath, nUnits))
                { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Folder });
            if (_device.StandardOutput.ReadLine() != "ready")
            {
                Dispose();
                throw new InvalidOperationException("The device stand-in did not start.");
            }
        }

        public void Dispose()
        {
            foreach (Process process in new[] { _device, _socat })
            {
                if (process != null && !process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit();
                }
            }
            if (!PortPath.StartsWith(Folder))
            {
                File.Delete(PortPath);   // a killed socat leaves its link behind
            }
            Environment.CurrentDirectory = _szOldDir;
            Directory.Delete(Folder, true);
        }
    }
}
