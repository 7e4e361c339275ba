using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LS2.Class;
using Xunit;

namespace LS2.Tests
{
    public class HotkeyTests
    {
        static frmHoyKey Open(Ui ui, out main m)
        {
            m = Ui.Main(ui);
            return Ui.Menu<frmHoyKey>(m, "toolStripMenuItem1");
        }

        static PanelLayout Board(frmHoyKey h)
        {
            return Ui.Get<PanelLayout>(h, "panelLayout1");
        }

        static void Mouse(Control c, string method, Point p)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
        }

        /// <summary>Drags the mouse over the board from key first to key last.</summary>
        internal static void Drag(PanelLayout board, int first, int last)
        {
            MethodInfo rect = typeof(PanelLayout).GetMethod("KeyRect", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<int, Point> centre = i => { Rectangle r = (Rectangle)rect.Invoke(board, new object[] { i }); return new Point(r.X + r.Width / 2, r.Y + r.Height / 2); };
            Mouse(board, "OnMouseDown", centre(first));
            Mouse(board, "OnMouseMove", centre(last));
            Mouse(board, "OnMouseUp", centre(last));
        }

        /// <summary>Ticks PLUs in the PLU choice in the given order and confirms.</summary>
        static void PickPlus(Ui ui, params int[] rows)
        {
            ui.When<FrmSelect>(f =>
            {
                DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
                foreach (int r in rows)
                {
                    g.CurrentCell = g.Rows[r].Cells[1];
                    g.Rows[r].Cells[0].Value = true;
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(g, new object[] { new DataGridViewCellEventArgs(0, r) });
                }
                Ui.Click(f, "button1");
            });
        }

        /// <summary>Confirms the next font or colour dialog.</summary>
        static void Confirm(Ui ui)
        {
            ui.When<Form>(f => f.Controls.OfType<Button>().Concat(f.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()))
                                   .First(b => b.Text == "OK").PerformClick(),
                          f => f.GetType().Name == "DialogForm");
        }

        static string Keys(PanelLayout board, int count)
        {
            return string.Join("|", board.Buttons.Take(count).Select(b => b.UpCaption + " " + b.UpPrice + " " + b.UpCode + (b.IsLine ? " / " + b.DownCaption + " " + b.DownCode : "")));
        }

        [Fact]
        public void KeysTakeProductsEventsFontsColoursAndPicturesAndAreCleared()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                main m;
                frmHoyKey h = Open(ui, out m);
                PanelLayout board = Board(h);
                Assert.Equal(14 * 8, board.Buttons.Count);
                Drag(board, 0, 2);
                Assert.Equal(new[] { 0, 1, 2 }, board.SelectedButtons.Select(b => b.Index).ToArray());
                PickPlus(ui, 2, 0, 1);
                Ui.Click(h, "genToolStripMenuItem");
                Assert.Equal("Banana 0.99 20|Apple 1.5 12|Pear 2.25 13", Keys(board, 3));
                PickPlus(ui, 1);
                Ui.Click(h, "generateHotKeyTableToolStripMenuItem");
                Assert.Equal("Banana 0.99 20 / Pear 13", Keys(board, 1));

                Ui.Get<FontDialog>(h, "fontDialog1").Font = new Font("Arial", 14, FontStyle.Bold);
                Confirm(ui);
                Ui.Click(h, "setFontToolStripMenuItem");
                Assert.Equal(14, board.Buttons[2].UpFont.Size);
                Ui.Get<ColorDialog>(h, "colorDialog1").Color = Color.Yellow;
                Confirm(ui);
                Ui.Click(h, "setBackColorToolStripMenuItem");
                Assert.Equal(Color.Yellow.ToArgb(), board.Buttons[1].UpBackColor.ToArgb());

                Drag(board, 5, 5);
                ui.When<keyeventvalueedit>(v => { v.KeyValue = 42; Ui.Click(v, "button1"); });
                Ui.Get<ToolStripMenuItem>(h, "eventsToolStripMenuItem").DropDownItems[6].PerformClick();
                Ui.Get<ToolStripMenuItem>(h, "eventsToolStripMenuItem1").DropDownItems[0].PerformClick();
                Assert.Equal("Direct PLU 0 7,0,42 / Clear 1,0,0", Keys(board, 6).Split('|')[5]);

                string picture = Path.Combine(Path.GetTempPath(), "ls2-key.bmp");
                using (Bitmap b = new Bitmap(8, 8))
                    b.Save(picture, System.Drawing.Imaging.ImageFormat.Bmp);
                ui.ChooseFile(picture);
                Ui.Click(h, "toolStripMenuItem2");
                Assert.Equal(picture, board.Buttons[5].BackBmp);
                Assert.False(board.Buttons[5].IsLine);

                Drag(board, 0, 1);
                Ui.Click(h, "clearHotKeyTableToolStripMenuItem");
                Assert.Equal(" 0 | 0 |Pear 2.25 13", Keys(board, 3).Replace(" / Pear 13", ""));
                Assert.True(board.Buttons[0].IsLine);
                Ui.Click(h, "clearAllHotKeyToolStripMenuItem");
                Assert.Equal(" 0 | 0 ", Keys(board, 2));
                Assert.Equal("", board.Buttons[0].DownCaption);
            });
        }

        [Fact]
        public void AutoFillsTheKeysInPluOrder()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                main m;
                frmHoyKey h = Open(ui, out m);
                Ui.Click(h, "AutoButton");
                Assert.Equal("Apple 1.5 12|Pear 2.25 13|Banana 0.99 20| 0 ", Keys(Board(h), 4));
            });
        }

        [Fact]
        public void SaveKeepsTheBoardAndSaveAsWritesAFileThatOpenReadsBack()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                main m;
                frmHoyKey h = Open(ui, out m);
                Ui.Click(h, "AutoButton");
                Ui.Click(h, "button1");
                Assert.Equal("112", Env.Str("select count(*) from Hotkey"));
                Assert.Equal("Pear", Env.Str("select UpCaption from Hotkey where UpCode='13'"));
                Assert.True(File.Exists(Path.Combine(Env.At("temp"), "Hotkeyfile.txt")));
                h.Close();
                h = Ui.Menu<frmHoyKey>(m, "toolStripMenuItem1");
                Assert.Equal("Apple 1.5 12|Pear 2.25 13|Banana 0.99 20", Keys(Board(h), 3));

                string file = Path.Combine(Path.GetTempPath(), "ls2-keys.txt");
                File.Delete(file);
                ui.ChooseFile(file);
                Ui.Click(h, "SaveasBtn");
                Assert.Equal(113, File.ReadAllLines(file).Length);
                Drag(Board(h), 0, 13);
                Ui.Click(h, "clearAllHotKeyToolStripMenuItem");
                Assert.Equal(" 0 ", Keys(Board(h), 1));
                ui.ChooseFile(file);
                Ui.Click(h, "OpenBtn");
                Assert.Equal("Apple 1.5 12|Pear 2.25 13|Banana 0.99 20", Keys(Board(h), 3));
            });
        }

        [Fact]
        public void SettingTypeFiveShowsTheSecondBoardAndKeepsTheSize()
        {
            Ui.Run(ui =>
            {
                main m;
                frmHoyKey h = Open(ui, out m);
                ui.When<Hotkeysetting>(s =>
                {
                    s.keyboardtype1.SelectedIndex = 4;
                    Assert.Equal("10", Ui.Get<NumericUpDown>(s, "rowedt").Value.ToString());
                    Ui.Get<NumericUpDown>(s, "rowedt").Value = 9;
                    Ui.Get<NumericUpDown>(s, "coledt").Value = 7;
                    Ui.Click(s, "button1");
                });
                Ui.Click(h, "button3");
                Assert.Equal(2, Ui.Get<TabControl>(h, "tabControl1").TabPages.Count);
                Assert.Equal(32, Ui.Get<PanelLayout>(h, "panelLayout2").Buttons.Count);
                Assert.Equal(63, Board(h).Buttons.Count);
                inifiles ini = new inifiles(Env.At("system.ini"));
                Assert.Equal("9", ini.IniReadValue("KeyBoardConfig", "keyboardrow", ""));
                Assert.Equal("7", ini.IniReadValue("KeyBoardConfig", "keyboardcol", ""));
                Assert.Equal("5", ini.IniReadValue("KeyBoardConfig", "keyboardname", ""));
            });
        }

        [Fact]
        public void PreviewDrawsTheSheet()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                main m;
                frmHoyKey h = Open(ui, out m);
                Ui.Click(h, "AutoButton");
                int pages = 0;
                Ui.Get<System.Drawing.Printing.PrintDocument>(h, "printDocument1").PrintPage += (s, e) => pages++;
                ui.When<PrintPreviewDialog>(d => d.Close(), d => pages > 0);
                Ui.Click(h, "PreviewBtn");
                Assert.Equal(1, pages);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void DownloadSavesAndSendsTheHotKeysToTheScale()
        {
            Ui.Run(ui => ScaleTests.WithScale(folder =>
            {
                PluTests.Seed();
                ScaleTests.TwoScales();
                main m;
                frmHoyKey h = Open(ui, out m);
                Ui.Click(h, "AutoButton");
                bool[] ticked = null;
                Assert.Equal(new[] { "1 127.0.0.1:5002 | Download hot keys | OK" }, ScaleTests.Execute(ui, () => Ui.Click(h, "DownLoadBtn"), new[] { 0 }, d =>
                {
                    CheckedListBox tasks = Ui.Get<CheckedListBox>(d, "checkedListBox1");
                    ticked = Enumerable.Range(0, tasks.Items.Count).Select(tasks.GetItemChecked).ToArray();
                }));
                Assert.Equal(new[] { false, true }, ticked);
                Assert.Equal("112", Env.Str("select count(*) from Hotkey"));
                string[] lines = File.ReadAllLines(Path.Combine(folder, "30", "30.txt"));
                Assert.Equal(113, lines.Length);
                Assert.StartsWith("id\tUpCaption\tUpCode", lines[0]);
                Assert.Contains(lines, l => l.StartsWith("0\tPear\t13\t"));
            }));
        }
    }
}
