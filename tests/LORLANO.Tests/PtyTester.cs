using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace LORLANO.Tests
{
    /// <summary>
    /// The test plays the tester: a pseudo-terminal linked as a /dev/ttyUSB name, whose master side
    /// the test reads and writes, and a shown Form1 that lists it.
    /// </summary>
    sealed class PtyTester : IDisposable
    {
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int unlink(string path);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

        const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800;
        public const string Port = "/dev/ttyUSB9";
        readonly int master, slave;
        readonly List<byte> received = new List<byte>();
        public readonly Form1 Form = new Form1();

        public PtyTester()
        {
            master = posix_openpt(O_RDWR | O_NOCTTY | O_NONBLOCK);
            grantpt(master);
            unlockpt(master);
            string name = Marshal.PtrToStringAnsi(ptsname(master));
            // The tester keeps the slave open, so the program's probe close does not hang it up.
            slave = open(name, O_RDWR | O_NOCTTY);
            var termios = new byte[128];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);
            unlink(Port);
            symlink(name, Port);
            Form.Show();
            Application.DoEvents();
        }

        public T Field<T>(string name) => FormTests.Field<T>(Form, name);

        /// <summary>Clicks a button, first selecting the tab that holds it, as a user would.</summary>
        public void Click(string name)
        {
            var button = Field<Button>(name);
            if (button.Parent is TabPage page)
                Field<TabControl>("MainTabControl").SelectedTab = page;
            button.PerformClick();
        }

        /// <summary>Answers the dialogs that open next, in order, each time the topmost, from a WinForms timer.</summary>
        public static System.Windows.Forms.Timer Answer(params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(form => !(form is Form1));
                if (box == null || queue.Count == 0) return;
                queue.Dequeue()(box);
            };
            timer.Start();
            return timer;
        }

        public static bool Pump(Func<bool> until, int milliseconds = 2000)
        {
            var watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return until();
        }

        /// <summary>FF, the length, the given code and payload, and the CRC.</summary>
        public static byte[] Frame(params byte[] body)
        {
            var frame = new byte[] { 0xFF, (byte)(body.Length + 3) }.Concat(body).Concat(new byte[1]).ToArray();
            frame[frame.Length - 1] = CRC_8.CRC8(frame, frame.Length - 1);
            return frame;
        }

        public void Send(params byte[] body) => SendRaw(Frame(body));

        public void SendRaw(byte[] bytes) => write(master, bytes, (IntPtr)bytes.Length);

        /// <summary>Waits for the next frame the program sends with this code; null if none comes.</summary>
        public byte[] Expect(byte code, int milliseconds = 2000)
        {
            byte[] found = null;
            Pump(() =>
            {
                var buffer = new byte[256];
                for (int n; (n = (int)read(master, buffer, (IntPtr)buffer.Length)) > 0;)
                    received.AddRange(buffer.Take(n));
                while (found == null && received.Count >= 2 && received.Count >= received[1])
                {
                    var frame = received.Take(received[1]).ToArray();
                    received.RemoveRange(0, frame.Length);
                    if (frame[2] == code)
                        found = frame;
                }
                return found != null;
            }, milliseconds);
            return found;
        }

        /// <summary>Clicks 联机 on this port and answers the connect frame.</summary>
        public void Connect()
        {
            Field<ComboBox>("comports").SelectedItem = Port;
            Click("ConnectButton");
            Expect(0x01);
            Send(0x01);
            Xunit.Assert.True(Pump(() => Field<Label>("AlarmInfo").Text == "已联机"));
        }

        public void Dispose()
        {
            Field<SerialPort>("serialPort1").Close();
            Form.Dispose();
            unlink(Port);
            close(slave);
            close(master);
        }
    }
}
