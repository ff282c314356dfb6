using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MISAFEN.Tests
{
    /// <summary>
    /// メイン画面の立上げ（System.xml の通信条件で機器の代役に接続）と終了
    /// </summary>
    [Collection("CurrentDirectory")]
    public class MainTests
    {
        /// <summary>
        /// This is the file formMain reads its settings from. The first test deletes it before
        /// closing the form and again at the end, so later tests do not start from these settings.
        /// </summary>
        static readonly string s_szSystemXml = Path.Combine(Application.StartupPath, "System.xml");

        [Fact]
        public void StartUpReadsTheUnitOnlineAndClosingSavesSystemXml()
        {
            using (DeviceStandIn device = new DeviceStandIn(2, true))
            {
                SystemXML systemXml = new SystemXML();
                systemXml.Paramater.CommPort = device.PortPath;
                systemXml.Paramater.CommProtocol = "MODBUS RTU";
                systemXml.Paramater.MaxConnect = 2;
                systemXml.Paramater.CommNo = 1;
                // The settings are written before formMain is constructed, so the form's start-up
                // finds this port and protocol.
                systemXml.Write();

                // The unit's value differs from the item file's start value, as after a key edit.
                TaskMgr other = new TaskMgr();
                formMain.ComStart(other);
                // Hex 002D is 45, the value asserted in DataRD below. The port is closed
                // afterwards so the form can open the same port.
                Assert.Equal(Ecst._OK, other.Sendcomm.OneItemWrite(2, 27, 0, 0, 0, "002D"));
                other.PCA1Com.PortClose();

                formMain form = new formMain();
                form.Show();
                // _task is private and is reached by reflection. The cast fails if the field's
                // type changes.
                TaskMgr task = (TaskMgr)typeof(formMain).GetField("_task", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

                // Right after Show, the connection is still in the offline-to-online state.
                // ConnectNo is 2, the unit written to above.
                Assert.Equal(OnlineStatus._OfflineToOnlineDuring, task.OnlineStat);
                Assert.Equal(ERDFs._PCA1File, task.RDFStat);
                Assert.Equal(2, task.OCK.ConnectNo);
                Assert.Equal(45, task.DataRD[Common.GetDicKey(27, 0, 0)]);

                // Deleting the file first makes the final assertion prove that closing the form
                // wrote System.xml anew, rather than leaving the copy written at the start.
                File.Delete(s_szSystemXml);
                form.Close();
                Assert.Equal(device.PortPath, new SystemXML().Paramater.CommPort);
            }
            File.Delete(s_szSystemXml);
        }

        [Fact]
        public void StartUpWithoutAnAnsweringUnitGoesOffline()
        {
            using (DeviceStandIn device = new DeviceStandIn(1, true))
            {
                TaskMgr task = new TaskMgr();
                task.SystemXML.Paramater.CommPort = device.PortPath;
                task.SystemXML.Paramater.MaxConnect = 2;
                task.SystemXML.Paramater.CommNo = 1;
                // ComStart opens the port from this task's own SystemXML object, which is never
                // written to disk here.
                formMain.ComStart(task);
                formMain.Connect(task);
                Assert.Equal(OnlineStatus._Offline, task.OnlineStat);
                Assert.False(task.ReadStat);
            }
        }
    }
}
