/*
 * Checks a freshly shown Form1 with no serial link, and checks the CRC rule the frames use. Field
 * reads private controls by reflection, and PtyTester reuses it for its own lookups. The assembly
 * attribute runs tests one at a time, because every PtyTester links and unlinks the same fixed
 * port name.
 */
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using LORLANO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LORLANO.Tests
{
    public class FormTests
    {
        internal static T Field<T>(Form1 form, string name)
        {
            // GetField finds only non-public instance fields, so a misspelled or public name gives
            // null here and fails with a NullReferenceException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void StartOpensDisconnectedWindow()
        {
            using (var form = new Form1())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("TVS测试仪", form.Text);
                Assert.Equal("联机", Field<Button>(form, "ConnectButton").Text);
                Assert.Equal("未连接", Field<Label>(form, "AlarmInfo").Text);
                foreach (var name in new[] { "SetTimeButton", "SetOrgButton", "TVS50VGetButton", "TVS100VGetButton", "TVS200VGetButton", "TVS400VGetButton",
                                             "TVS50VClrButton", "TVS100VClrButton", "TVS200VClrButton", "TVS400VClrButton" })
                    Assert.False(Field<Button>(form, name).Enabled, name);
            }
        }

        [Fact]
        public void Crc8CheckRule()
        {
            // 0xF4 is the well-known check value of this CRC over the ASCII digits 1 to 9.
            Assert.Equal(0xF4, CRC_8.CRC8(Encoding.ASCII.GetBytes("123456789"), 9));
            byte[] frame = { 0xFF, 0x05, 0x01, 0x02, 0 };
            // With its CRC in the last byte, the whole frame runs through the CRC to 0, which is
            // how a received frame can be checked.
            frame[4] = CRC_8.CRC8(frame, 4);
            Assert.Equal(0, CRC_8.CRC8(frame, 5));
            // Changing a single payload byte must leave a non-zero remainder.
            frame[3] = 0x03;
            Assert.NotEqual(0, CRC_8.CRC8(frame, 5));
        }
    }
}
