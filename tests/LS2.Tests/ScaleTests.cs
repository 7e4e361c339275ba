using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LS2.Class;
using ScaleStandIn;
using Xunit;

namespace LS2.Tests
{
    public class ScaleTests
    {
        /// <summary>Runs body with a stand-in scale on 127.0.0.1:5002 keeping its data in folder.</summary>
        internal static void WithScale(Action<string> body, int countryType = 0)
        {
            // A new GUID-named folder per call keeps each test's scale data apart.
            string folder = Path.Combine(Path.GetTempPath(), "ls2-scale-" + Guid.NewGuid().ToString("N"));
            Scale scale = new Scale(folder, 5002, countryType);
            scale.Start();
            // The scale is stopped in finally so port 5002 is free for the next test even when the
            // body throws.
            try { body(folder); }
            finally { scale.Stop(); }
        }

        internal static void TwoScales()
        {
            // Nothing listens on 5999, which is what produces the "cannot be reached" results for
            // machine 2.
            Env.Exec("insert into Machine (MachineId,Host,Port) values (1,'127.0.0.1',5002), (2,'127.0.0.1',5999)");
        }

        /// <summary>
        /// Works the task window that the menu item opens: ticks the scales (rows of the machine
        /// list), lets setup do more, presses Execute and returns each task's device, task and
        /// result as the communication window shows them.
        /// </summary>
        internal static List<string> Execute(Ui ui, Action open, int[] scales, Action<Devicedbctl> setup = null, bool runs = true)
        {
            List<string> results = new List<string>();
            // Handlers are registered before open() runs so they are in place when the window
            // appears; column 0 of each listed row is the tick box for that scale.
            ui.When<Devicedbctl>(d =>
            {
                DataGridView g = Ui.Get<DataGridView>(d, "dataGridView1");
                foreach (int i in scales)
                    g.Rows[i].Cells[0].Value = true;
                if (setup != null)
                    setup(d);
                // button3 is pressed before button4; the machine-list test below presses button4
                // alone to leave the window after reading it.
                Ui.Click(d, "button3");
                Ui.Click(d, "button4");
            });
            // With runs false no communication window handler is registered, for cases where the
            // job stops before any task starts, such as no scale ticked.
            if (runs)
                ui.When<communicationwindow>(w =>
            {
                foreach (DataGridViewRow r in Ui.Get<DataGridView>(w, "dataGridView1").Rows)
                    results.Add(r.Cells[0].Value + " | " + r.Cells[1].Value + " | " + r.Cells[2].Value);
                Ui.Click(w, "button1");
            }, w => Ui.Get<Button>(w, "button1").Enabled);
            open();
            // Waits until no visible task window remains on the calling thread; InvokeRequired
            // being false limits the check to forms created on this thread.
            Ui.WaitFor(() => !Application.OpenForms.OfType<Devicedbctl>().Any(f => f.Visible && !f.InvokeRequired));
            return results;
        }

        [Fact]
        public void MachineMangerKeepsTheScalesThatTheTaskWindowLists()
        {
            Ui.Run(ui =>
            {
                main m = Ui.Main(ui);
                ui.When<MachineManger>(f =>
                {
                    controlbar bar = Ui.Get<controlbar>(f, "controlbar1");
                    DataGridView g = TableTests.Grid(f);
                    // Three appended rows get the numbers 1, 2 and 3, and a new row starts with
                    // port 5002.
                    Ui.Bar(bar, "Append");
                    Ui.Bar(bar, "Append");
                    Ui.Bar(bar, "Append");
                    Assert.Equal("5002", Convert.ToString(g.Rows[0].Cells["Port"].Value));
                    TableTests.Type(g, 1, "Port", "5999");
                    TableTests.Type(g, 2, "Host", "10.0.0.9");
                    g.ClearSelection();
                    g.CurrentCell = g.Rows[2].Cells[0];
                    Ui.Bar(bar, "Delete");
                    Ui.Bar(bar, "Save");
                    f.Close();
                });
                Ui.Click(m, "machineMangerToolStripMenuItem");
                Assert.Equal("1,127.0.0.1,5002|2,127.0.0.1,5999",
                             string.Join("|", Env.Rows("select MachineId,Host,Port from Machine").Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray))));
                string listed = null;
                ui.When<Devicedbctl>(d =>
                {
                    listed = string.Join("|", Ui.Get<DataGridView>(d, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MacId"].Value + " " + r.Cells["Host"].Value));
                    // button4 alone closes the task window here; no communication window is
                    // expected.
                    Ui.Click(d, "button4");
                });
                Ui.Click(m, "sendDataToolStripMenuItem");
                // The task window lists exactly the machines the manager saved, in number order.
                Assert.Equal("1 127.0.0.1|2 127.0.0.1", listed);
            });
        }

        [Fact]
        public void SendDataSendsThePluAndHotKeyFilesToTheTickedScales()
        {
            Ui.Run(ui => WithScale(folder =>
            {
                PluTests.Seed();
                TwoScales();
                Env.Exec("insert into Hotkey (id,UpCaption,UpCode) values (0,'Apple','12')");
                main m = Ui.Main(ui);
                List<string> results = Execute(ui, () => Ui.Click(m, "sendDataToolStripMenuItem"), new[] { 0, 1 });
                // Each ticked scale gets two tasks, PLU data then hot keys, and the unreachable
                // scale reports the same failure for both.
                Assert.Equal(new[]
                {
                    "1 127.0.0.1:5002 | Download PLU data | OK", "1 127.0.0.1:5002 | Download hot keys | OK",
                    "2 127.0.0.1:5999 | Download PLU data | The scale cannot be reached", "2 127.0.0.1:5999 | Download hot keys | The scale cannot be reached"
                }, results);
                string[] plu = File.ReadAllLines(Path.Combine(folder, "16", "16.txt"));
                Assert.Equal(4, plu.Length);
                Assert.StartsWith("PLUNO\tDepartmentNO\tGroupNO", plu[0]);
                Assert.StartsWith("12\t3\t7\tA12\tApple\tRed\t", plu[1]);
                Assert.Equal("150", plu[1].Split('\t')[12]);
                Assert.Equal("250", plu[1].Split('\t')[34]);
                Assert.Contains("Apple\t12", File.ReadAllText(Path.Combine(folder, "30", "30.txt")));

                // With nothing ticked, no task runs and the window reports "Tick a scale first."
                Execute(ui, () => Ui.Click(m, "sendDataToolStripMenuItem"), new int[0], null, false);
                Assert.Equal("Tick a scale first.", ui.Messages.Last());

                // The PLU folder is removed so the File.Exists check below proves the
                // single-device run wrote it again.
                Directory.Delete(Path.Combine(folder, "16"), true);
                // Tab 1 of the task window takes one address instead of the list; radioButton2
                // selects it, and it is reported as device 0 on port 5002.
                Action<Devicedbctl> singleDevice = d =>
                {
                    Ui.Get<TabControl>(d, "tabControl1").SelectedIndex = 1;
                    Ui.SetText(d, "ipaddressedt", "127.0.0.1");
                    Ui.Get<RadioButton>(d, "radioButton2").Checked = true;
                };
                results = Execute(ui, () => Ui.Click(m, "sendDataToolStripMenuItem"), new int[0], singleDevice);
                Assert.Equal(new[] { "0 127.0.0.1:5002 | Download PLU data | OK", "0 127.0.0.1:5002 | Download hot keys | OK" }, results);
                Assert.True(File.Exists(Path.Combine(folder, "16", "16.txt")));
                // a second run on the single device runs its own tasks only
                Assert.Equal(results, Execute(ui, () => Ui.Click(m, "sendDataToolStripMenuItem"), new int[0], singleDevice));
            }));
        }

        [Fact]
        public void ThePluWindowsSendRunsThePluTask()
        {
            Ui.Run(ui => WithScale(folder =>
            {
                PluTests.Seed();
                TwoScales();
                main m;
                PLUEdit p = PluTests.Open(ui, out m);
                bool[] ticked = null;
                // The setup lambda only records which tasks the window offers pre-ticked when
                // opened from the PLU window.
                List<string> results = Execute(ui, () => Ui.Bar(Ui.Get<controlbar>(p, "controlbar1"), "Send"), new[] { 0 }, d =>
                {
                    CheckedListBox tasks = Ui.Get<CheckedListBox>(d, "checkedListBox1");
                    ticked = Enumerable.Range(0, tasks.Items.Count).Select(tasks.GetItemChecked).ToArray();
                });
                // Only the first task, PLU data, comes ticked, so the run reports that one task.
                Assert.Equal(new[] { true, false }, ticked);
                Assert.Equal(new[] { "1 127.0.0.1:5002 | Download PLU data | OK" }, results);
                Assert.Equal(4, File.ReadAllLines(Path.Combine(folder, "16", "16.txt")).Length);
            }));
        }

        [Fact]
        public void ImportFromDeviceBringsBackThePlusAndTheJournal()
        {
            Ui.Run(ui => WithScale(folder =>
            {
                PluTests.Seed();
                TwoScales();
                main m = Ui.Main(ui);
                Execute(ui, () => Ui.Click(m, "sendDataToolStripMenuItem"), new[] { 0 });
                string file = Path.Combine(folder, "16", "16.txt");
                File.WriteAllText(file, File.ReadAllText(file).Replace("\tApple\tRed\t", "\tApple\tGreen\t").Replace("\t150\t", "\t175\t"));
                Env.Exec("delete from PLU where PLUNo=20");
                Directory.CreateDirectory(Path.Combine(folder, "53"));
                foreach (string part in new[] { "_total", "_item", "_pay" })
                    File.WriteAllText(Path.Combine(folder, "53", "53" + part + ".txt"), "journal" + part);

                List<string> results = Execute(ui, () => Ui.Click(m, "formDeviceToolStripMenuItem"), new[] { 0 });
                Assert.Equal(new[] { "1 127.0.0.1:5002 | Upload PLU data | OK", "1 127.0.0.1:5002 | Upload journal data | OK" }, results);
                // A price of 175 in the scale file becomes 1.75 in the database, and tare 250
                // becomes 0.25, a factor of 100 each way.
                Assert.Equal("1.75", Env.Str("select unitprice from PLU where PLUNo=12"));
                Assert.Equal("Green", Env.Str("select name2 from PLU where PLUNo=12"));
                Assert.Equal("0.25", Env.Str("select TareWeight from PLU where PLUNo=12"));
                // PLU 20, deleted above, comes back from the scale's copy.
                Assert.Equal("Banana", Env.Str("select name1 from PLU where PLUNo=20"));
                foreach (string part in new[] { "_total", "_item", "_pay" })
                    Assert.Equal("journal" + part, File.ReadAllText(Path.Combine(Env.At("upload"), "53" + part + ".txt")));
            }));
        }

        [Fact]
        public void TestCommunicationDeleteAndProgrammeReachTheScale()
        {
            Ui.Run(ui => WithScale(folder =>
            {
                PluTests.Seed();
                TwoScales();
                main m = Ui.Main(ui);
                Assert.Equal(new[] { "1 127.0.0.1:5002 | Ping... | OK", "2 127.0.0.1:5999 | Ping... | The scale cannot be reached" },
                             Execute(ui, () => Ui.Click(m, "testcomm1"), new[] { 0, 1 }));
                // the list sorted by number, highest first: its first row is scale 2
                Assert.Equal(new[] { "2 127.0.0.1:5999 | Ping... | The scale cannot be reached" }, Execute(ui, () => Ui.Click(m, "testcomm1"), new int[0], d =>
                {
                    DataGridView g = Ui.Get<DataGridView>(d, "dataGridView1");
                    // Sorting by MacId descending puts machine 2 in row 0, so ticking row 0 picks
                    // the unreachable scale.
                    g.Sort(g.Columns["MacId"], System.ComponentModel.ListSortDirection.Descending);
                    g.Rows[0].Cells[0].Value = true;
                }));

                Execute(ui, () => Ui.Click(m, "sendDataToolStripMenuItem"), new[] { 0 });
                Assert.True(Directory.Exists(Path.Combine(folder, "16")));
                Assert.Equal(new[] { "1 127.0.0.1:5002 | Delete plu data... | OK" }, Execute(ui, () => Ui.Click(m, "toolStripMenuItem2"), new[] { 0 }));
                Assert.False(Directory.Exists(Path.Combine(folder, "16")));

                string programme = Path.Combine(Path.GetTempPath(), "ls2-firmware.bin");
                // The bytes include 0 and 255 to show the programme is copied unchanged.
                File.WriteAllBytes(programme, new byte[] { 1, 2, 3, 0, 255 });
                // The chosen path is handed to the program's file dialog before the menu item
                // opens it.
                ui.ChooseFile(programme);
                Assert.Equal(new[] { "1 127.0.0.1:5002 | Download programme... | OK" }, Execute(ui, () => Ui.Click(m, "Programme1"), new[] { 0 }));
                Assert.Equal(new byte[] { 1, 2, 3, 0, 255 }, File.ReadAllBytes(Path.Combine(folder, "40", "ls2-firmware.bin")));
            }));
        }
    }
}
