/*
 * Checks the four log tabs against a connected PtyTester: storage info frames, reading records
 * into rows, clearing, exporting a tab-separated GB2312 file, and the set-time and factory-reset
 * commands. Tabs gives one loop pass per tab with that tab's table, read code, head class and id
 * offset. AddRow first puts a known row in a table, so each test can see it emptied or exported.
 * Dialogs are answered from a timer through PtyTester.Answer. The export test also puts a
 * recording xdg-open first on PATH and marks a file immutable with chattr, so it needs a Linux
 * host with those tools.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace LORLANO.Tests
{
    public class LogTests
    {
        /// <summary>Each tab: its name prefix, table, read code, head class byte and id offset.</summary>
        static readonly (string Name, string DataSet, byte Read, byte Class, uint IdBase)[] Tabs =
        {
            ("TVS50V", "dataSet1", 0x10, 1, 0), ("TVS100V", "dataSet2", 0x12, 2, 1001),
            ("TVS200V", "dataSet3", 0x14, 3, 2002), ("TVS400V", "dataSet4", 0x16, 4, 3003),
        };

        /// <summary>
        /// The tab's table is the first table of the named DataSet field.
        /// </summary>
        static DataTable Table(PtyTester tester, string dataSet) => tester.Field<DataSet>(dataSet).Tables[0];

        /// <summary>
        /// This row equals what Record yields with flag 0x04 once the tab's id offset is taken off,
        /// so the clear and export checks can use a known row.
        /// </summary>
        static void AddRow(DataTable table) => table.Rows.Add((ushort)4, "24-3-5 9:7:2", "123.4", "130", 153.2m, "合格");

        /// <summary>
        /// Walks the control tree depth first, each control before its children, so controls nested
        /// inside a dialog are found too.
        /// </summary>
        static IEnumerable<Control> AllControls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(AllControls(child)));

        /// <summary>The save dialog's file name box, which opens with the name the program gives.</summary>
        static ComboBox FileName(Form box) => AllControls(box).OfType<ComboBox>().First(combo => combo.Text.StartsWith("JALNORIX_TVS-"));

        /// <summary>
        /// A log record as the tester sends it: code, the uint32 id in BitConverter byte order,
        /// flag, a zero byte, six date bytes, a float, two ushorts and 16 zero bytes. That is 37
        /// bytes, so Send frames it with length 40. The ushorts 1234 and 1300 appear in the row as
        /// 123.4 and 130, that is in tenths.
        /// </summary>
        static byte[] Record(byte code, uint id, byte flag)
        {
            return new[] { code }.Concat(BitConverter.GetBytes(id)).Concat(new byte[] { flag, 0, 24, 3, 5, 9, 7, 2 })
                .Concat(BitConverter.GetBytes(153.2f)).Concat(BitConverter.GetBytes((ushort)1234))
                .Concat(BitConverter.GetBytes((ushort)1300)).Concat(new byte[16]).ToArray();
        }

        [Fact]
        public void StorageInfoFillsLabelAndEmptiesTable()
        {
            using (var tester = new PtyTester())
            {
                tester.Connect();
                foreach (var tab in Tabs)
                {
                    var table = Table(tester, tab.DataSet);
                    AddRow(table);
                    // After the class byte come uint32 7, uint32 8, then ushorts 3, 0x03E5 = 997
                    // and 0x03E8 = 1000. The label must show the last three values, so 7 and 8 do
                    // not appear in it.
                    tester.Send(new byte[] { 0x18, tab.Class, 7, 0, 0, 0, 8, 0, 0, 0, 3, 0, 0xE5, 0x03, 0xE8, 0x03 });
                    var label = tester.Field<Label>(tab.Name + "info");
                    Assert.True(PtyTester.Pump(() => table.Rows.Count == 0), tab.Name);
                    // The class 1 label alone lacks the space after the second comma, so the
                    // expected text depends on the tab.
                    Assert.Equal(tab.Class == 1 ? "已用:3, 剩余:997,容量:1000" : "已用:3, 剩余:997, 容量:1000", label.Text);
                    // The row put back must survive the frames for the other tabs and the class 5
                    // frame; the final count of one row per tab checks this.
                    AddRow(table);
                }
                // Class 5 matches no tab, so no table may be emptied and no label may change.
                tester.Send(new byte[] { 0x18, 5, 7, 0, 0, 0, 8, 0, 0, 0, 9, 0, 0, 0, 9, 0 });
                PtyTester.Pump(() => false, 300);
                Assert.All(Tabs, tab => Assert.Equal(1, Table(tester, tab.DataSet).Rows.Count));
                Assert.All(Tabs, tab => Assert.StartsWith("已用:3,", tester.Field<Label>(tab.Name + "info").Text));
            }
        }

        [Fact]
        public void ReadLogTurnsRecordsIntoRows()
        {
            using (var tester = new PtyTester())
            {
                tester.Connect();
                foreach (var tab in Tabs)
                {
                    var table = Table(tester, tab.DataSet);
                    AddRow(table);
                    // Get must send a bare frame with the tab's read code, and it must empty the
                    // table at once, before any record arrives.
                    tester.Click(tab.Name + "GetButton");
                    Assert.Equal(PtyTester.Frame(tab.Read), tester.Expect(tab.Read));
                    Assert.Equal(0, table.Rows.Count);
                    foreach (byte flag in new byte[] { 0x00, 0x04, 0x0C })
                        tester.Send(Record(tab.Read, tab.IdBase + 4, flag));
                    Assert.True(PtyTester.Pump(() => table.Rows.Count == 3), tab.Name);
                    var row = table.Rows[0];
                    Assert.Equal((ushort)4, row[0]);
                    Assert.Equal("24-3-5 9:7:2", row[1]);
                    // The expected texts go through ToString, so the decimal separator follows the
                    // current culture, as it does in the form.
                    Assert.Equal(123.4.ToString(), row[2]);
                    Assert.Equal(130.ToString(), row[3]);
                    // The expected value is the float's string form parsed as a decimal, giving
                    // 153.2 rather than the float's exact binary value.
                    Assert.Equal(decimal.Parse(153.2f.ToString()), row[4]);
                    Assert.Equal(new[] { "不合格", "合格", "未知" }, table.Rows.Cast<DataRow>().Select(r => r[5]));
                }
            }
        }

        [Fact]
        public void ClearLogEmptiesTableAndSendsClearFrame()
        {
            using (var tester = new PtyTester())
            {
                tester.Connect();
                foreach (var tab in Tabs)
                {
                    var table = Table(tester, tab.DataSet);
                    AddRow(table);
                    tester.Click(tab.Name + "ClrButton");
                    Assert.Equal(0, table.Rows.Count);
                    // The clear code is the read code plus one, for example 0x10 to 0x11, followed
                    // by DE 00. The table must already be empty when the click returns.
                    Assert.Equal(PtyTester.Frame((byte)(tab.Read + 1), 0xDE, 0x00), tester.Expect((byte)(tab.Read + 1)));
                }
            }
        }

        [Fact]
        public void ExportWritesGb2312TextOrNothingWhenCancelled()
        {
            using (var tester = new PtyTester())
            {
                // A unique name in the temp folder keeps runs apart. The file holds tab-separated
                // text even though it ends in .xls.
                string path = Path.Combine(Path.GetTempPath(), "lorlano export " + Guid.NewGuid() + ".xls");
                // Types the path into the save dialog's name box and presses its accept button.
                Action<Form> save = box =>
                {
                    FileName(box).Text = path;
                    ((Button)box.AcceptButton).PerformClick();
                };
                try
                {
                    foreach (var tab in Tabs)
                    {
                        var table = Table(tester, tab.DataSet);
                        AddRow(table);
                        // The second answer declines the offer to open the file that follows a
                        // successful save.
                        var answer = PtyTester.Answer(save, box => box.DialogResult = DialogResult.No);
                        tester.Click(tab.Name + "ExportButton");
                        answer.Stop();
                        string header = string.Join("\t", table.Columns.Cast<DataColumn>().Select(column => column.ColumnName));
                        // Each cell is written as text, joined by tabs, with a line end after the
                        // header and after each row.
                        string text = header + Environment.NewLine + "4\t24-3-5 9:7:2\t123.4\t130\t153.2\t合格" + Environment.NewLine;
                        // Comparing raw bytes pins the encoding to GB2312, with no byte order
                        // mark.
                        Assert.Equal(Encoding.GetEncoding("gb2312").GetBytes(text), File.ReadAllBytes(path));
                        File.Delete(path);
                    }
                    OpenOfferHandsFileToXdgOpen(tester, save, path);
                    File.Delete(path);
                    var cancel = PtyTester.Answer(box =>
                    {
                        FileName(box).Text = path;
                        box.CancelButton.PerformClick();
                    });
                    // Cancelling the save dialog must not create the file.
                    tester.Click("TVS50VExportButton");
                    cancel.Stop();
                    Assert.False(File.Exists(path));
                    LockedFileIsReportedNotExported(tester, path);
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        /// <summary>Answers Yes to the open offer once, with a recording xdg-open first on PATH.</summary>
        static void OpenOfferHandsFileToXdgOpen(PtyTester tester, Action<Form> save, string path)
        {
            string folder = Path.Combine(Path.GetTempPath(), "lorlano-open-" + Guid.NewGuid()), opened = Path.Combine(folder, "opened");
            string oldPath = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(folder);
            // The fake xdg-open writes its arguments to a .part file and then renames it. The
            // opened file therefore appears only when it is complete, and Pump never reads it half
            // written.
            File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"" + opened + ".part\" && mv \"" + opened + ".part\" \"" + opened + "\"\n");
            // The script has to be executable to run when called by name through PATH.
            Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + oldPath);
            try
            {
                var answer = PtyTester.Answer(save, box => box.DialogResult = DialogResult.Yes);
                tester.Click("TVS100VExportButton");
                answer.Stop();
                Assert.True(PtyTester.Pump(() => File.Exists(opened)));
                // The saved path must reach xdg-open whole, as a single argument.
                Assert.Equal(path + "\n", File.ReadAllText(opened));
                // The progress bar must be hidden again once the export and the open have
                // finished.
                Assert.False(tester.Field<ProgressBar>("ExportProgressBar").Visible);
            }
            finally
            {
                // PATH is restored even when an assertion fails, so later tests do not run the
                // fake.
                Environment.SetEnvironmentVariable("PATH", oldPath);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>An existing file that can't be written, as one another program holds, gives a hint and no success.</summary>
        static void LockedFileIsReportedNotExported(PtyTester tester, string path)
        {
            File.WriteAllText(path, "old");
            // The immutable flag makes any write fail even though the file exists.
            Process.Start("chattr", "+i \"" + path + "\"").WaitForExit();
            try
            {
                var captions = new List<string>();
                // Answers in order: save to the locked path, OK to the overwrite question, close
                // the error box, then No to an open offer. Only one caption, Hint, is expected, so
                // the open offer must not appear.
                var answer = PtyTester.Answer(box =>
                {
                    FileName(box).Text = path;
                    // The overwrite question opens inside the click, so the click must not hold up the answers.
                    box.BeginInvoke((Action)(() => ((Button)box.AcceptButton).PerformClick()));
                }, box => box.DialogResult = DialogResult.OK, box => { captions.Add(box.Text); box.Close(); },
                   box => { captions.Add(box.Text); box.DialogResult = DialogResult.No; });
                tester.Click("TVS50VExportButton");
                answer.Stop();
                Assert.Equal(new[] { "Hint" }, captions);
                // The old content proves the file was not touched.
                Assert.Equal("old", File.ReadAllText(path));
                Assert.False(tester.Field<ProgressBar>("ExportProgressBar").Visible);
            }
            finally
            {
                // Clearing the flag lets the caller's finally block delete the file.
                Process.Start("chattr", "-i \"" + path + "\"").WaitForExit();
            }
        }

        [Fact]
        public void SetTimeSendsThePcClock()
        {
            using (var tester = new PtyTester())
            {
                tester.Connect();
                tester.Click("SetTimeButton");
                // Set-time frame: FF, length 10, A2, six date bytes, CRC.
                var frame = tester.Expect(0xA2);
                Assert.Equal(new byte[] { 0xFF, 0x0A, 0xA2 }, frame.Take(3));
                Assert.Equal(0, CRC_8.CRC8(frame, 10));
                // The year byte counts years after 2000. The sent time, cut to whole seconds, must
                // lie within 5 s before now.
                var sent = new DateTime(2000 + frame[3], frame[4], frame[5], frame[6], frame[7], frame[8]);
                Assert.InRange((DateTime.Now - sent).TotalSeconds, 0, 5);
            }
        }

        [Fact]
        public void FactoryResetSendsSixByteFrame()
        {
            using (var tester = new PtyTester())
            {
                tester.Connect();
                tester.Click("SetOrgButton");
                // The reset payload D3 3D, with FF, length, code and CRC, makes six bytes.
                Assert.Equal(PtyTester.Frame(0x19, 0xD3, 0x3D), tester.Expect(0x19));
            }
        }
    }
}
