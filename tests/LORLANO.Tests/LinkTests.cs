/*
 * Plays the tester over a pseudo-terminal and checks the whole life of a link: the port listing,
 * connect failures, the handshake and keep-alive, disconnecting on the tester's reply, the silence
 * watchdog, refusing to close while connected, and how received frames are framed. Each test
 * builds its own PtyTester and disposes it, which closes the form's port and removes the link.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LORLANO.Tests
{
    public class LinkTests
    {
        static readonly string[] Buttons = { "SetTimeButton", "SetOrgButton", "TVS50VGetButton", "TVS100VGetButton", "TVS200VGetButton",
                                             "TVS400VGetButton", "TVS50VClrButton", "TVS100VClrButton", "TVS200VClrButton", "TVS400VClrButton" };

        /// <summary>
        /// The state after a link ends: port closed, button back to 联机, label 未联机, and every
        /// command button disabled. The start state shows 未连接 instead.
        /// </summary>
        static void AssertDisconnected(PtyTester tester)
        {
            Assert.False(tester.Field<SerialPort>("serialPort1").IsOpen);
            Assert.Equal("联机", tester.Field<Button>("ConnectButton").Text);
            Assert.Equal("未联机", tester.Field<Label>("AlarmInfo").Text);
            Assert.All(Buttons, name => Assert.False(tester.Field<Button>(name).Enabled, name));
        }

        [Fact]
        public void StartListsThePort()
        {
            // The constructor creates the link before it shows the form, so the form's port list
            // at start must already include it.
            using (var tester = new PtyTester())
                Assert.Contains(PtyTester.Port, tester.Field<ComboBox>("comports").Items.Cast<string>());
        }

        [Fact]
        public void ConnectWithoutAWorkingPortIsReported()
        {
            using (var tester = new PtyTester())
            {
                var captions = new List<string>();
                // Both answers record the dialog caption and close the box, and Answer hands them
                // out one per dialog, so exactly two dialogs are expected.
                Action<Form> record = box => { captions.Add(box.Text); box.Close(); };
                var answer = PtyTester.Answer(record, record);
                // No port selected, then the listed port gone before 联机.
                tester.Field<ComboBox>("comports").SelectedIndex = -1;
                tester.Click("ConnectButton");
                tester.Field<ComboBox>("comports").SelectedItem = PtyTester.Port;
                // Deleting the link leaves the name listed but impossible to open, which is the
                // second failure case.
                File.Delete(PtyTester.Port);
                tester.Click("ConnectButton");
                answer.Stop();
                Assert.Equal(new[] { "提示", "提示" }, captions);
                Assert.False(tester.Field<SerialPort>("serialPort1").IsOpen);
                Assert.Equal("联机", tester.Field<Button>("ConnectButton").Text);
            }
        }

        [Fact]
        public void ConnectAsksForHeadsAndKeepsAlive()
        {
            using (var tester = new PtyTester())
            {
                tester.Field<ComboBox>("comports").SelectedItem = PtyTester.Port;
                tester.Click("ConnectButton");
                // FF, length 5, code 01, payload 02, CRC: this must go out as soon as 联机 is
                // clicked, before the tester says anything.
                Assert.Equal(PtyTester.Frame(0x01, 0x02), tester.Expect(0x01));
                Assert.Equal("断开", tester.Field<Button>("ConnectButton").Text);
                tester.Send(0x01);
                // Only after the tester echoes code 01 does the form ask with 18 55 AA and show
                // itself as connected.
                Assert.Equal(PtyTester.Frame(0x18, 0x55, 0xAA), tester.Expect(0x18));
                Assert.Equal("已联机", tester.Field<Label>("AlarmInfo").Text);
                Assert.All(Buttons, name => Assert.True(tester.Field<Button>(name).Enabled, name));
                // Another 01 frame within 3 s is the keep-alive; Expect throws away the frames
                // with other codes that come before it.
                Assert.NotNull(tester.Expect(0x01, 3000));
            }
        }

        [Fact]
        public void DisconnectClosesOnTheTestersReply()
        {
            using (var tester = new PtyTester())
            {
                tester.Connect();
                tester.Click("ConnectButton");
                // Disconnect sends a bare F1 frame and keeps the port open until the tester
                // answers with F1.
                Assert.Equal(PtyTester.Frame(0xF1), tester.Expect(0xF1));
                tester.Send(0xF1);
                // Well before the 3.5 s watchdog.
                PtyTester.Pump(() => !tester.Field<SerialPort>("serialPort1").IsOpen, 1500);
                AssertDisconnected(tester);
            }
        }

        [Fact]
        public void WatchdogDropsASilentTester()
        {
            using (var tester = new PtyTester())
            {
                tester.Connect();
                Assert.True(tester.Field<SerialPort>("serialPort1").IsOpen);
                // After the handshake the tester stays silent, so the port must close within 6 s,
                // well past the watchdog time.
                Assert.True(PtyTester.Pump(() => !tester.Field<SerialPort>("serialPort1").IsOpen, 6000));
                // Pumping a little longer lets the form's updates after the close run before the
                // state is checked.
                PtyTester.Pump(() => false, 300);
                AssertDisconnected(tester);
            }
        }

        [Fact]
        public void ClosingWhileConnectedIsRefused()
        {
            using (var tester = new PtyTester())
            {
                tester.Connect();
                string caption = null;
                var answer = PtyTester.Answer(box => { caption = box.Text; box.Close(); });
                // Close from code still raises the closing events, so a connected form must show a
                // 提示 box and stay open and visible.
                tester.Form.Close();
                answer.Stop();
                Assert.Equal("提示", caption);
                Assert.False(tester.Form.IsDisposed);
                Assert.True(tester.Form.Visible);
            }
        }

        [Fact]
        public void ReceiveRules()
        {
            using (var tester = new PtyTester())
            {
                tester.Field<ComboBox>("comports").SelectedItem = PtyTester.Port;
                tester.Click("ConnectButton");
                tester.Expect(0x01);
                var label = tester.Field<Label>("AlarmInfo");
                // A wrong CRC changes nothing.
                tester.SendRaw(new byte[] { 0xFF, 0x04, 0x01, 0x00 });
                // This gives the form time to act on the bad frame before the label is checked.
                PtyTester.Pump(() => false, 300);
                Assert.NotEqual("已联机", label.Text);
                // Bytes before the FF start byte are skipped, and a frame split over two writes is still taken.
                var frame = PtyTester.Frame(0x01);
                // The first write carries two junk bytes, then FF and the length byte. The form
                // must skip to FF and wait for the rest, and the 50 ms pump keeps the two writes
                // apart.
                tester.SendRaw(new byte[] { 0x12, 0x34 }.Concat(frame.Take(2)).ToArray());
                PtyTester.Pump(() => false, 50);
                tester.SendRaw(frame.Skip(2).ToArray());
                Assert.True(PtyTester.Pump(() => label.Text == "已联机"));
            }
        }
    }
}
