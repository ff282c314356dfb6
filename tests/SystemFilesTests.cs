/*
 * Checks where the program keeps its files: System.xml and AlarmHistory.xml beside the executable,
 * and the alarm text log in the current directory. Each test instance gets a fresh temporary
 * current directory. Both XML files are deleted before and after each test, so every test starts
 * as a first run. The xUnit collection keeps the tests that change the current directory from
 * running at the same time.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace MISAFEN.Tests
{
    /// <summary>
    /// System.xml と AlarmHistory.xml は実行ファイルのフォルダに、アラームのテキストログはカレントに置かれる
    /// </summary>
    [Collection("CurrentDirectory")]
    public class SystemFilesTests : IDisposable
    {
        readonly string _szOldDir = Environment.CurrentDirectory;
        /// <summary>
        /// A new GUID for each instance gives each test its own folder.
        /// </summary>
        readonly string _szDir = Path.Combine(Path.GetTempPath(), "misafen-" + Guid.NewGuid().ToString("N"));

        public SystemFilesTests()
        {
            Directory.CreateDirectory(_szDir);
            Environment.CurrentDirectory = _szDir;
            // With the XML files gone, SystemXML sees a first start, which bInitSystemFileFlag
            // reports.
            DeleteXmlFiles();
        }

        public void Dispose()
        {
            DeleteXmlFiles();
            Environment.CurrentDirectory = _szOldDir;
            // The current directory is restored first, so the folder is no longer current when it
            // is deleted.
            Directory.Delete(_szDir, true);
        }

        static void DeleteXmlFiles()
        {
            File.Delete(Path.Combine(System.Windows.Forms.Application.StartupPath, "System.xml"));
            File.Delete(Path.Combine(System.Windows.Forms.Application.StartupPath, "AlarmHistory.xml"));
        }

        [Fact]
        public void CommunicationSettingsWrittenToSystemXmlAreReadBack()
        {
            SystemXML first = new SystemXML();
            // The flag is true on the first construction, when no System.xml exists. After Write,
            // a new instance reads the file and reports false.
            Assert.True(first.bInitSystemFileFlag);
            first.Paramater.CommPort = "/dev/ttyUSB0";
            first.Paramater.CommProtocol = "MODBUS RTU";
            first.Paramater.CommSpeed = "19200";
            first.Paramater.CommDatabitParity = "8 none";
            first.Paramater.CommStopbit = "2";
            first.Paramater.MaxConnect = 3;
            first.Paramater.EqNameList.Add("Oven A");
            Assert.True(first.Write());

            SystemXML second = new SystemXML();
            Assert.False(second.bInitSystemFileFlag);
            Assert.Equal("/dev/ttyUSB0", second.Paramater.CommPort);
            Assert.Equal("MODBUS RTU", second.Paramater.CommProtocol);
            Assert.Equal("19200", second.Paramater.CommSpeed);
            Assert.Equal("8 none", second.Paramater.CommDatabitParity);
            Assert.Equal("2", second.Paramater.CommStopbit);
            Assert.Equal(3, second.Paramater.MaxConnect);
            Assert.Equal(new[] { "Oven A" }, second.Paramater.EqNameList);
        }

        [Fact]
        public void PortSettingsChangedOnTheOpeningScreenAfterTheFirstStartAreSaved()
        {
            // Writing a default System.xml first makes TaskMgr see a later start, not the first
            // one.
            new SystemXML().Write();
            TaskMgr task = new TaskMgr();
            Assert.False(task.SystemXML.bInitSystemFileFlag);
            using (formOpening opening = new formOpening(task))
            {
                opening.Show();
                ((System.Windows.Forms.Button)typeof(formOpening).GetField("btnportset",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(opening)).PerformClick();
                opening.numMaxConnect.Value = 7;
                opening.btnOK.PerformClick();

                Assert.Equal(7, new SystemXML().Paramater.MaxConnect);
                opening.EndFlag = true;
            }
        }

        [Fact]
        public void AlarmHistoryKeepsNewestFirstAtMostHundredAndLogsEveryAlarm()
        {
            AlarmHistory history = new AlarmHistory();
            DateTime start = new DateTime(2026, 1, 2, 3, 4, 5);
            // 101 alarms, one second apart, numbered 0 to 100.
            for (int i = 0; i < 101; i++)
            {
                history.Add(new AlarmRecord { Date = start.AddSeconds(i), Content = "alarm " + i });
            }

            AlarmHistory reread = new AlarmHistory();
            int nCount = 0;
            foreach (AlarmRecord record in reread)
            {
                nCount++;
            }
            // The history keeps 100 entries: alarm 0 is dropped, index 0 is the newest (alarm
            // 100), index 99 is alarm 1, and index 100 gives null rather than throwing.
            Assert.Equal(100, nCount);
            Assert.Equal("alarm 100", reread[0].Content);
            Assert.Equal("alarm 1", reread[99].Content);
            Assert.Null(reread[100]);

            // Single requires exactly one .txt log in the fresh current directory. The log has two
            // lines before the entries and one line for every alarm, including the dropped alarm
            // 0: 2 + 101 = 103. Each entry is date, time and content separated by commas.
            string[] lstLog = File.ReadAllLines(Directory.GetFiles(_szDir, "*.txt").Single());
            Assert.Equal(2 + 101, lstLog.Length);
            Assert.Equal("2026/01/02,03:04:05,alarm 0", lstLog[2]);
        }
    }
}
