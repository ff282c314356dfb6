using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MISAFEN.Tests
{
    /// <summary>
    /// ComCheck と TaskMgr をプログラムと同じ順で組み、socat の擬似端末越しに機器の代役と通信する
    /// </summary>
    [Collection("CurrentDirectory")]
    public class CommTests
    {
        /// <summary>
        /// Indexed by the protocol number that the theories pass in, so the data 0, 2 and 3 pick
        /// the relay, MODBUS ASCII and MODBUS RTU names.
        /// </summary>
        static readonly string[] s_lstProtocolNames = { "RELAY COMMAND", "", "MODBUS ASCII", "MODBUS RTU" };

        /// <summary>
        /// The program's start-up of the communication for three units; the stand-in serves the
        /// first ones.
        /// </summary>
        static TaskMgr Start(DeviceStandIn device, short sProtocol)
        {
            TaskMgr task = new TaskMgr();
            task.SystemXML.Paramater.CommPort = device.PortPath;
            task.SystemXML.Paramater.CommProtocol = s_lstProtocolNames[sProtocol];
            task.SystemXML.Paramater.MaxConnect = 3;
            task.SystemXML.Paramater.CommNo = 0;
            formMain.ComStart(task);
            return task;
        }

        [Theory]
        [InlineData(0)]
        [InlineData(2)]
        [InlineData(3)]
        public void ConnectChkFindsTheUnitsAndReadsFillDataRDWithTheirValues(short sProtocol)
        {
            using (DeviceStandIn device = new DeviceStandIn(2))
            {
                TaskMgr task = Start(device, sProtocol);

                // With two units served, the check finds 2, and RunItemArr lists units 1 and 2.
                Assert.Equal(2, task.Sendcomm.ConnectChk());
                Assert.Equal(new short[] { 1, 2 }, task.RunItemArr);
                Assert.Equal(2, task.Sendcomm.ConnectChk(2));

                string szKey = Common.GetDicKey(27, 0, 0);
                // The entry is set to -1 first, so the assertion below proves that this read
                // filled it in and it was not left over.
                task.DataRD[szKey] = -1;
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(2, 27, 0, 0, 0));
                Assert.Equal(30, task.DataRD[szKey]);

                // Block read of pattern 1, step 2: items 127..140
                for (ushort n = 127; n <= 140; n++)
                {
                    task.DataRD[Common.GetDicKey(n, 1, 2)] = -1;
                }
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(1, 127, 1, 2, 13));
                for (ushort n = 127; n <= 140; n++)
                {
                    Assert.Equal(task.Com_Skc[n], task.DataRD[Common.GetDicKey(n, 1, 2)]);
                }

                Assert.Equal(Ecst._NonRespon, task.Sendcomm.OneItemRead(3, 27, 0, 0, 0));
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(2)]
        [InlineData(3)]
        public void OneItemWriteChangesTheUnitsValueAndAValueOutOfRangeIsRefused(short sProtocol)
        {
            using (DeviceStandIn device = new DeviceStandIn(1))
            {
                TaskMgr task = Start(device, sProtocol);
                string szKey = Common.GetDicKey(27, 0, 0);

                // 003C is 60 in hex; the second write carries 0384 and 0032, which are 900 and 50,
                // checked on items 28 and 29 below.
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 27, 0, 0, 0, "003C"));
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 28, 0, 0, 1, "03840032"));
                task.DataRD[szKey] = -1;
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(1, 27, 0, 0, 2));
                Assert.Equal(60, task.DataRD[szKey]);
                Assert.Equal(900, task.DataRD[Common.GetDicKey(28, 0, 0)]);
                Assert.Equal(50, task.DataRD[Common.GetDicKey(29, 0, 0)]);

                // 00C8 is 200 and is refused as out of range, so the re-read below still finds 60.
                Assert.Equal(Ecst._OutRange, task.Sendcomm.OneItemWrite(1, 27, 0, 0, 0, "00C8"));
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemRead(1, 27, 0, 0, 0));
                Assert.Equal(60, task.DataRD[szKey]);
            }
        }

        [Fact]
        public void RegularReadingRecordsHighInputOverRangeWhenThePvIsAboveTheScaleHighLimit()
        {
            using (DeviceStandIn device = new DeviceStandIn(1))
            {
                TaskMgr task = Start(device, 3);
                task.AlarmHistory.Clear();
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 44, 0, 0, 0, "0014"));   // PV 25 > 20

                task.ThreadRegularReadingStart();
                // This waits until the first alarm history entry appears, for about 5 s at most.
                for (int i = 0; i < 100 && task.AlarmHistory[0] == null; i++)
                {
                    Thread.Sleep(50);
                }
                task.ThreadRegularReadingEnd();
                Assert.Equal(Properties.Resources.msg083, task.AlarmHistory[0].Content);
            }
            // This removes the AlarmHistory.xml left in the start-up folder by this test.
            File.Delete(Path.Combine(Application.StartupPath, "AlarmHistory.xml"));
        }

        [Fact]
        public void KeyOperationRereadsTheWholeOutBlockThatTheUnitNames()
        {
            using (DeviceStandIn device = new DeviceStandIn(1))
            {
                TaskMgr task = Start(device, 3);
                // OUT block 1 (items 147..150) was changed on the unit, and item 173 names it
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 147, 1, 0, 3, "0001000200030004", false));
                Assert.Equal(Ecst._OK, task.Sendcomm.OneItemWrite(1, 173, 0, 0, 0, "4100", false));
                for (ushort n = 147; n <= 150; n++)
                {
                    task.DataRD[Common.GetDicKey(n, 1, 0)] = -1;
                }

                task.Mon1_StateFlag.IntData = 32768;    // bit 15: the unit's keys are in use
                task.KeyOperationCheck(1);
                // This waits while the read thread is still processing, for about 5 s at most.
                for (int i = 0; i < 100 && task.ThreadReadState == EThreadState.Processing; i++)
                {
                    Thread.Sleep(50);
                }
                for (ushort n = 147; n <= 150; n++)
                {
                    // n - 146 gives 1..4 for items 147..150, matching 0001 to 0004 written above.
                    Assert.Equal(n - 146, task.DataRD[Common.GetDicKey(n, 1, 0)]);
                }
            }
        }
    }
}
