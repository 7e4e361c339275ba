/*
 * Tests the hot key window, which is reached from the main menu after logging in. Each test runs
 * inside Ui.Run with a fresh database and system.ini. It queues answers for the modal windows a
 * click will raise, then clicks the window's private menu items and buttons through reflection.
 * Results are compared as text built by Keys, or read back from the Hotkey table, system.ini or
 * written files. The answers queued with When, ChooseFile, PickPlus or Confirm must come before
 * the click that shows their window, because Ui hands them out in queue order.
 */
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
        /// <summary>
        /// Ui.Menu uses Single over the MDI children, so opening a second hot key window while one
        /// is still open would throw; the save test closes the first window before reopening.
        /// </summary>
        static frmHoyKey Open(Ui ui, out main m)
        {
            m = Ui.Main(ui);
            return Ui.Menu<frmHoyKey>(m, "toolStripMenuItem1");
        }

        static PanelLayout Board(frmHoyKey h)
        {
            return Ui.Get<PanelLayout>(h, "panelLayout1");
        }

        /// <summary>
        /// Calls Control's protected handler directly with a single left-button event at p, given
        /// in the board's client coordinates, so no real mouse or screen position is involved.
        /// </summary>
        static void Mouse(Control c, string method, Point p)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
        }

        /// <summary>Drags the mouse over the board from key first to key last.</summary>
        internal static void Drag(PanelLayout board, int first, int last)
        {
            // The private KeyRect maps a key index to its rectangle; the centre of a key at X 10,
            // Y 20, 40 wide and 30 high is (30, 35). Pressing on the first key and releasing on
            // the last selects the range, so Drag(board, 0, 2) selects keys 0, 1 and 2, and
            // Drag(board, 5, 5) selects one key.
            MethodInfo rect = typeof(PanelLayout).GetMethod("KeyRect", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<int, Point> centre = i => { Rectangle r = (Rectangle)rect.Invoke(board, new object[] { i }); return new Point(r.X + r.Width / 2, r.Y + r.Height / 2); };
            Mouse(board, "OnMouseDown", centre(first));
            Mouse(board, "OnMouseMove", centre(last));
            Mouse(board, "OnMouseUp", centre(last));
        }

        /// <summary>Ticks PLUs in the PLU choice in the given order and confirms.</summary>
        static void PickPlus(Ui ui, params int[] rows)
        {
            // Rows are handled in the order given and the grid's order is ignored, which is why
            // PickPlus(ui, 2, 0, 1) puts Banana on the first key before Apple and Pear.
            ui.When<FrmSelect>(f =>
            {
                DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
                foreach (int r in rows)
                {
                    // The current cell is moved to the row before the tick, and the content click
                    // is raised for column 0 so the form's handler reacts to the tick as it would
                    // to a real click.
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
            // The font and colour dialogs are DialogForm windows whose OK button sits either on
            // the form or inside one of its panels; if none is found, First throws, which Ui
            // records as the test's failure before closing the window.
            ui.When<Form>(f => f.Controls.OfType<Button>().Concat(f.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()))
                                   .First(b => b.Text == "OK").PerformClick(),
                          f => f.GetType().Name == "DialogForm");
        }

        static string Keys(PanelLayout board, int count)
        {
            // A key reads "UpCaption UpPrice UpCode", plus " / DownCaption DownCode" when IsLine
            // is set, and keys are joined by "|". A split key gives "Banana 0.99 20 / Pear 13",
            // and an empty key gives " 0 ".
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
                // The default board has 14 columns by 8 rows.
                Assert.Equal(14 * 8, board.Buttons.Count);
                Drag(board, 0, 2);
                Assert.Equal(new[] { 0, 1, 2 }, board.SelectedButtons.Select(b => b.Index).ToArray());
                PickPlus(ui, 2, 0, 1);
                Ui.Click(h, "genToolStripMenuItem");
                Assert.Equal("Banana 0.99 20|Apple 1.5 12|Pear 2.25 13", Keys(board, 3));
                // With key 0 still selected, this second choice puts Pear on the key's lower
                // level, which makes the key a line.
                PickPlus(ui, 1);
                Ui.Click(h, "generateHotKeyTableToolStripMenuItem");
                Assert.Equal("Banana 0.99 20 / Pear 13", Keys(board, 1));

                // The value is preset on the window's own dialog, and Confirm only presses OK, so
                // the dialog returns the preset value to the selected keys 0 to 2.
                Ui.Get<FontDialog>(h, "fontDialog1").Font = new Font("Arial", 14, FontStyle.Bold);
                Confirm(ui);
                Ui.Click(h, "setFontToolStripMenuItem");
                Assert.Equal(14, board.Buttons[2].UpFont.Size);
                Ui.Get<ColorDialog>(h, "colorDialog1").Color = Color.Yellow;
                Confirm(ui);
                Ui.Click(h, "setBackColorToolStripMenuItem");
                Assert.Equal(Color.Yellow.ToArgb(), board.Buttons[1].UpBackColor.ToArgb());

                // Only key 5 is selected, so the upper event set here with value 42 and the lower
                // Clear event land on that key alone, as the sixth entry of Keys shows.
                Drag(board, 5, 5);
                ui.When<keyeventvalueedit>(v => { v.KeyValue = 42; Ui.Click(v, "button1"); });
                Ui.Get<ToolStripMenuItem>(h, "eventsToolStripMenuItem").DropDownItems[6].PerformClick();
                Ui.Get<ToolStripMenuItem>(h, "eventsToolStripMenuItem1").DropDownItems[0].PerformClick();
                Assert.Equal("Direct PLU 0 7,0,42 / Clear 1,0,0", Keys(board, 6).Split('|')[5]);

                // An 8 by 8 bitmap in the temp folder serves as the picture. Giving a key a
                // picture stores its path in BackBmp and takes away its lower level.
                string picture = Path.Combine(Path.GetTempPath(), "ls2-key.bmp");
                using (Bitmap b = new Bitmap(8, 8))
                    b.Save(picture, System.Drawing.Imaging.ImageFormat.Bmp);
                ui.ChooseFile(picture);
                Ui.Click(h, "toolStripMenuItem2");
                Assert.Equal(picture, board.Buttons[5].BackBmp);
                Assert.False(board.Buttons[5].IsLine);

                Drag(board, 0, 1);
                Ui.Click(h, "clearHotKeyTableToolStripMenuItem");
                // Clearing keys 0 and 1 empties their upper level, but key 0 keeps its Pear line,
                // so that part is cut before comparing; clearing all then empties the lower
                // caption as well.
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
                // Auto fills keys in PLU number order: Apple 12, Pear 13, Banana 20, then empty
                // keys.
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
                // button1 is Save. It stores all 112 keys in the Hotkey table and writes the
                // working file temp\Hotkeyfile.txt; the reopened window then reads the keys back
                // from the table.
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
                // Save As writes one line more than the 112 keys.
                Assert.Equal(113, File.ReadAllLines(file).Length);
                // Keys 0 to 13 are the first row, so this selection covers every filled key before
                // clearing.
                Drag(Board(h), 0, 13);
                Ui.Click(h, "clearAllHotKeyToolStripMenuItem");
                Assert.Equal(" 0 ", Keys(Board(h), 1));
                ui.ChooseFile(file);
                Ui.Click(h, "OpenBtn");
                Assert.Equal("Apple 1.5 12|Pear 2.25 13|Banana 0.99 20", Keys(Board(h), 3));

                // a Save that cannot write its file keeps the table, says so and sends nothing
                string working = Path.Combine(Env.At("temp"), "Hotkeyfile.txt");
                File.Delete(working);
                // A folder with the working file's name makes writing it fail. Save and Download
                // each report this, hence two messages. The Devicedbctl answer only records
                // whether sending began, and Pump(20) gives the window time to show it.
                Directory.CreateDirectory(working);
                Ui.Click(h, "button1");
                bool sent = false;
                ui.When<Devicedbctl>(d => { sent = true; Ui.Click(d, "button4"); });
                Ui.Click(h, "DownLoadBtn");
                Ui.Pump(20);
                Assert.False(sent);
                Assert.Equal("112", Env.Str("select count(*) from Hotkey"));
                Assert.Equal(2, ui.Messages.Count(t => t == "The value is not valid, or the record cannot be saved."));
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
                    // Choosing type five sets the rows to 10. Setting 9 by 7 makes the first board
                    // 63 keys, while the second board has 32 keys (8 by 4); the three values are
                    // also stored under KeyBoardConfig.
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

                // With the second tab selected, a new size of 9 by 6 still goes to the first
                // board, giving 54 keys, and the second board stays at 32.
                Ui.Get<TabControl>(h, "tabControl1").SelectedIndex = 1;
                ui.When<Hotkeysetting>(s =>
                {
                    s.keyboardtype1.SelectedIndex = 4;
                    Ui.Get<NumericUpDown>(s, "rowedt").Value = 9;
                    Ui.Get<NumericUpDown>(s, "coledt").Value = 6;
                    Ui.Click(s, "button1");
                });
                Ui.Click(h, "button3");
                Assert.Equal(32, Ui.Get<PanelLayout>(h, "panelLayout2").Buttons.Count);
                Assert.Equal(54, Board(h).Buttons.Count);
            });
        }

        static void SetType(Ui ui, frmHoyKey h, int type)
        {
            ui.When<Hotkeysetting>(s =>
            {
                // The combo box lists the types from index 0, so type n is index n - 1.
                s.keyboardtype1.SelectedIndex = type - 1;
                Ui.Click(s, "button1");
            });
            Ui.Click(h, "button3");
        }

        [Fact]
        public void OpenGivesTheSecondBoardOfTypeFiveEightColumnsByFourRows()
        {
            Ui.Run(ui =>
            {
                main m;
                frmHoyKey h = Open(ui, out m);
                SetType(ui, h, 5);
                PanelLayout second = Ui.Get<PanelLayout>(h, "panelLayout2");
                // Fig on key 5 of the second board is saved, blanked, then opened again, which
                // must rebuild that board as 8 columns by 4 rows and restore the caption.
                second.Buttons[5].UpCaption = "Fig";
                string file = Path.Combine(Path.GetTempPath(), "ls2-keys5.txt");
                File.Delete(file);
                ui.ChooseFile(file);
                Ui.Click(h, "SaveasBtn");
                second.Buttons[5].UpCaption = "";
                ui.ChooseFile(file);
                Ui.Click(h, "OpenBtn");
                Assert.Equal(8, second.ColumnsCount);
                Assert.Equal(4, second.RowsCount);
                Assert.Equal("Fig", second.Buttons[5].UpCaption);
            });
        }

        [Fact]
        public void AutoFillOfTheFourReservedKeyboardSkipsItsReservedKeysOnBothLevels()
        {
            Ui.Run(ui =>
            {
                // The recursive query adds PLUs 1 to 150 named P1 to P150 at price 1. On the type
                // four board, keys 35 and 36 stay empty on both levels, and filling resumes at key
                // 37. Key 34 holds P35 over P143, and key 109 holds P108 with no lower level.
                Env.Exec("with recursive n(i) as (select 1 union all select i + 1 from n where i < 150) insert into PLU (PLUNo,name1,unitprice) select i, 'P' || i, 1 from n");
                main m;
                frmHoyKey h = Open(ui, out m);
                SetType(ui, h, 4);
                Ui.Click(h, "AutoButton");
                Assert.Equal("P35 1 35 / P143 143| 0 | 0 |P36 1 36 / P144 144|P37 1 37 / P145 145|P108 1 108| 0 ",
                             string.Join("|", Keys(Board(h), 112).Split('|').Where((k, i) => i == 34 || i == 35 || i == 36 || i == 37 || i == 38 || i == 109 || i == 110)));
            });
        }

        [Fact]
        public void ThePrintedSheetIsLandscapeAndShowsEveryKeyWithItsNameAndPrice()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                main m;
                frmHoyKey h = Open(ui, out m);
                Ui.Click(h, "AutoButton");
                Board(h).Buttons[13].UpCaption = "Fig";
                // The preview dialog is closed at once; the test then prints again into a
                // PreviewPrintController of its own to get the page images.
                ui.When<PrintPreviewDialog>(d => d.Close());
                Ui.Click(h, "PreviewBtn");
                System.Drawing.Printing.PrintDocument doc = Ui.Get<System.Drawing.Printing.PrintDocument>(h, "printDocument1");
                System.Drawing.Printing.PreviewPrintController preview = new System.Drawing.Printing.PreviewPrintController();
                doc.PrintController = preview;
                doc.Print();
                Assert.Single(preview.GetPreviewPageInfo());
                Bitmap page = (Bitmap)preview.GetPreviewPageInfo()[0].Image;
                Assert.True(page.Width > page.Height, "the page is not landscape");
                // keys 20 x 24 mm from 6 + 2 mm (system.ini); the page has 100 pixels an inch
                Func<int, int> text = key =>
                {
                    // Converts millimetres to pixels at 100 to the inch and counts dark pixels in
                    // a box about 65 by 80 pixels inside the key. Key 13 starts at (8 + 260) * 100
                    // / 25.4, which is 1055, and every key starts 31 pixels down.
                    int left = (int)((8 + key * 20) * 100 / 25.4), top = (int)(8 * 100 / 25.4), n = 0;
                    for (int x = left + 5; x < left + 70; x++)
                        for (int y = top + 5; y < top + 85; y++)
                            if (page.GetPixel(x, y).GetBrightness() < 0.5)
                                n++;
                    return n;
                };
                Assert.True(text(0) > 20, "no name or price on the first key");
                Assert.True(text(13) > 10, "no name on the last key of the row");
                // Auto filled only keys 0 to 2 and Fig was put on key 13, so key 12 must print
                // nothing.
                Assert.Equal(0, text(12));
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
                // Execute clicks Download, chooses the scale at index 0 and lets the check read
                // the task list; only the second task is ticked, and one scale reports OK.
                Assert.Equal(new[] { "1 127.0.0.1:5002 | Download hot keys | OK" }, ScaleTests.Execute(ui, () => Ui.Click(h, "DownLoadBtn"), new[] { 0 }, d =>
                {
                    CheckedListBox tasks = Ui.Get<CheckedListBox>(d, "checkedListBox1");
                    ticked = Enumerable.Range(0, tasks.Items.Count).Select(tasks.GetItemChecked).ToArray();
                }));
                Assert.Equal(new[] { false, true }, ticked);
                Assert.Equal("112", Env.Str("select count(*) from Hotkey"));
                // Download also saves the table and writes 30\30.txt in the scale folder: a header
                // line followed by 112 key lines, including Pear with code 13.
                string[] lines = File.ReadAllLines(Path.Combine(folder, "30", "30.txt"));
                Assert.Equal(113, lines.Length);
                Assert.StartsWith("id\tUpCaption\tUpCode", lines[0]);
                Assert.Contains(lines, l => l.StartsWith("0\tPear\t13\t"));
            }));
        }
    }
}
