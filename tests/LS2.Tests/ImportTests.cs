/*
 * Drives the PLU window's import and export through its real menus and toolbar inside Ui.Run, then
 * checks the PLU table through Env queries and the grids on screen. Input files come from the data
 * folder beside the test binaries or are written to the temp folder, and ui.ChooseFile is set
 * before each toolbar click that opens a file dialog. Plus takes a snapshot of the whole table, so
 * a save followed by a re-import can be shown to change nothing.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LS2.Class;
using Xunit;

namespace LS2.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// Test input files sit in a data folder under Env.Bin.
        /// </summary>
        static string Data(string name)
        {
            return Path.Combine(Env.Bin, "data", name);
        }

        /// <summary>
        /// Renders every PLU row in PLUNo order as its cells joined by commas, with rows joined by
        /// "|". Two equal snapshots mean every value of every row matched.
        /// </summary>
        static string Plus()
        {
            return string.Join("|", Env.Rows("select * from PLU order by PLUNo").Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        [Fact]
        public void AFormatAddedInPluSettingIsKeptAndOffered()
        {
            Ui.Run(ui =>
            {
                main m = Ui.Main(ui);
                // pluSetting starts hidden. The next step calls the protected OnKeyDown by
                // reflection with Ctrl+Alt+Shift+F8, and after that the item must be shown.
                Assert.False(Ui.Get<ToolStripMenuItem>(m, "pluSetting").Visible);
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(m, new object[] { new KeyEventArgs(Keys.F8 | Keys.Control | Keys.Alt | Keys.Shift) });
                Assert.True(Ui.Get<ToolStripMenuItem>(m, "pluSetting").Available || Ui.Get<ToolStripMenuItem>(m, "pluSetting").Visible);
                ConvertSetting c = Ui.Menu<ConvertSetting>(m, "pluSetting");
                controlbar bar = Ui.Get<controlbar>(c, "controlbar1");
                Ui.Bar(bar, "Append");
                DataGridView g = Ui.Get<DataGridView>(c, "dataGridView1");
                // Append adds a row with an empty caption. Single fails the test unless exactly
                // one such row exists.
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["caption"].Value) == "");
                row.Cells["caption"].Value = "Number and name (*.csv)";
                row.Cells["fields"].Value = "PLUNo,name1";
                row.Cells["separator"].Value = 44L;
                Ui.Bar(bar, "Save");
                c.Close();
                // Reopening the window shows that the new format was saved and read back, not
                // merely kept in the closed form's grid.
                c = Ui.Menu<ConvertSetting>(m, "pluSetting");
                Assert.Contains(Ui.Get<DataGridView>(c, "dataGridView1").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["fields"].Value) == "PLUNo,name1");
                PLUEdit p = Ui.Menu<PLUEdit>(m, "pLUToolStripMenuItem");
                // The new caption is offered in the PLU window's file filter, paired with both the
                // .txt and the .csv patterns.
                Assert.Contains("Number and name (*.csv)|*.txt;*.csv", Ui.Get<FieldManagers>(p, "fManager").FilterString);
            });
        }

        [Fact]
        public void OpenImportsTheGoodRowsOfATextOrExcelFileAndNamesTheBadOnes()
        {
            Ui.Run(ui =>
            {
                main m;
                PLUEdit p = PluTests.Open(ui, out m);
                controlbar bar = Ui.Get<controlbar>(p, "controlbar1");
                // All three rows of the first file are imported, and PLU 52 takes its name and
                // price from the file.
                ui.ChooseFile(Data("plus.txt"), 3);
                Ui.Bar(bar, "Open");
                Assert.Equal(3, Ui.Get<DataGridView>(p, "dataGridView2").Rows.Count);
                Assert.Equal("Lime", Env.Str("select name1 from PLU where PLUNo=52"));
                Assert.Equal("0.9", Env.Str("select unitprice from PLU where PLUNo=52"));

                ui.ChooseFile(Data("bad.txt"), 3);
                Ui.Bar(bar, "Open");
                // bad.txt yields PLU 61 and 63, while its third line is rejected and named by
                // number in the message, so the good rows go in even when one line fails.
                Assert.Equal("61,63", string.Join(",", Env.Rows("select PLUNo from PLU where PLUNo>60 order by PLUNo").Rows.Cast<DataRow>().Select(r => r[0])));
                Assert.Equal(new[] { "These lines were not imported (bad number): 3" }, ui.Messages);

                // The table is emptied first, so the result shows exactly the three PLUs the
                // workbook holds, 51 to 53.
                Env.Exec("delete from PLU");
                ui.ChooseFile(Data("plus.xlsx"), 4);
                Ui.Bar(bar, "Open");
                Assert.Equal("51,52,53", string.Join(",", Env.Rows("select PLUNo from PLU order by PLUNo").Rows.Cast<DataRow>().Select(r => r[0])));
                Assert.Equal("Orange", Env.Str("select name1 from PLU where PLUNo=53"));
                Assert.Equal(3, Ui.Get<DataGridView>(p, "dataGridView2").Rows.Count);
            });
        }

        [Fact]
        public void TheOldTextLayoutHasNoHeaderLine()
        {
            Ui.Run(ui =>
            {
                // The format maps column one to PLUNo, skips column two and divides column three
                // by 100 into unitprice. The line "71,Fig,250" gives price 2.5 and "72,Date,199"
                // gives 1.99, and name1 stays empty because its column is skipped.
                FieldItems format = new FieldItems("Old", 0, "PLUNo,,unitprice/100", ',');
                string file = Path.Combine(Path.GetTempPath(), "ls2-old.txt");
                File.WriteAllText(file, "71,Fig,250\n72,Date,199\n");
                format.OldDataTxt = true;
                format.ImportFormText(file, DataTypeOption.txt);
                Assert.Equal("71:2.5|72:1.99", string.Join("|", Env.Rows("select PLUNo,unitprice from PLU").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
                Assert.Equal("", Env.Str("select name1 from PLU where PLUNo=71"));
                // With OldDataTxt off, the first line counts as a header, so only PLU 72 is
                // imported.
                format.OldDataTxt = false;
                Env.Exec("delete from PLU");
                format.ImportFormText(file, DataTypeOption.txt);
                Assert.Equal("72", Env.Str("select group_concat(PLUNo) from PLU"));
            });
        }

        [Fact]
        public void SaveAsWritesTheGridAndImportingItBackChangesNothing()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                main m;
                PLUEdit p = PluTests.Open(ui, out m);
                controlbar bar = Ui.Get<controlbar>(p, "controlbar1");
                string file = Path.Combine(Path.GetTempPath(), "ls2-saveas.txt");
                // The target is deleted first, so the line count checks only what SaveAs writes.
                File.Delete(file);
                string before = Plus();
                ui.ChooseFile(file);
                Ui.Bar(bar, "SaveAs");
                string[] lines = File.ReadAllLines(file);
                // The file holds a header line plus one line per seeded PLU, 4 in all. Fields are
                // tab-separated in grid column order, so PLU 12 begins with 12, department 3,
                // group 7, code A12, Apple and Red.
                Assert.Equal(4, lines.Length);
                Assert.StartsWith("PLUNo\tDepartment\tGroupNo\tItemcode\tname1", lines[0]);
                Assert.StartsWith("12\t3\t7\tA12\tApple\tRed", lines[1]);
                // Opening the saved file must write back the same values and raise no message.
                ui.ChooseFile(file, 2);
                Ui.Bar(bar, "Open");
                Assert.Equal(before, Plus());
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void APluFileSavedAsXlsOpensAgainAndAnUnreadableOneIsNamed()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                main m;
                PLUEdit p = PluTests.Open(ui, out m);
                controlbar bar = Ui.Get<controlbar>(p, "controlbar1");
                string file = Path.Combine(Path.GetTempPath(), "ls2-saveas.xls"), bad = Path.Combine(Path.GetTempPath(), "ls2-bad.xls");
                File.Delete(file);
                File.WriteAllBytes(bad, new byte[] { 0xD0, 0xCF, 0x11, 0, 0, 0, 0x0A, 0x31, 0x32, 0 });
                string before = Plus();
                ui.ChooseFile(file, 2);
                Ui.Bar(bar, "SaveAs");
                // Names and prices are blanked, so only the re-import from the .xls file can
                // restore the snapshot.
                Env.Exec("update PLU set name1 = '', unitprice = 0");
                ui.ChooseFile(file, 2);
                Ui.Bar(bar, "Open");
                Assert.Equal(before, Plus());
                Assert.Empty(ui.Messages);
                // The file written above must be rejected with exactly one message, while the
                // table and the three grid rows stay as they were.
                ui.ChooseFile(bad, 4);
                Ui.Bar(bar, "Open");
                Assert.Single(ui.Messages);
                Assert.Equal(before, Plus());
                Assert.Equal(3, Ui.Get<DataGridView>(p, "dataGridView2").Rows.Count);
            });
        }

        [Fact]
        public void ColumnSettingHidesAndRenamesColumnsForGood()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                main m;
                PLUEdit p = PluTests.Open(ui, out m);
                ui.When<Columnsetting>(c =>
                {
                    DataGridView g = Ui.Get<DataGridView>(c, "dataGridView1");
                    // In the column settings grid, cell 0 holds the column name, cell 1 the header
                    // text and cell 2 the visible flag. Cell 3 holds the first PLU's value, as the
                    // Apple check shows.
                    Func<string, DataGridViewRow> row = n => g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == n);
                    Assert.Equal("Apple", row("name1").Cells[3].Value);
                    row("name2").Cells[2].Value = false;
                    row("name3").Cells[2].Value = false;
                    row("name1").Cells[1].Value = "Name";
                    Ui.Click(c, "button1");
                });
                Ui.Bar(Ui.Get<controlbar>(p, "controlbar1"), "Setting");
                Action check = () =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(p, "dataGridView2");
                    Assert.False(grid.Columns["name2"].Visible);
                    Assert.False(grid.Columns["name3"].Visible);
                    Assert.True(grid.Columns["Itemcode"].Visible);
                    Assert.Equal("Name", grid.Columns["name1"].HeaderText);
                };
                // check runs twice, the second time on a freshly opened window. The hidden columns
                // and the new header must therefore be stored, not just applied to the open grid.
                check();
                p.Close();
                p = Ui.Menu<PLUEdit>(m, "pLUToolStripMenuItem");
                check();
            });
        }
    }
}
