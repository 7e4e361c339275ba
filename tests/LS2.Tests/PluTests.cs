/*
 * Tests the PLU window end to end: listing, record navigation, append, edit, validation, delete,
 * search, the grid's context-menu copy, paste and delete, nutrition tables, pictures and the saved
 * grid layout. Seed writes three PLUs, 12 Apple, 13 Pear and 20 Banana, with two departments and
 * one group, and most checks rely on those values. Open goes through the main window's menu.
 * Search raises Enter on the record bar's search box, and Menu shows the grid's menu before
 * clicking an item.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LS2.Class;
using Xunit;

namespace LS2.Tests
{
    public class PluTests
    {
        /// <summary>
        /// PLU 12 has every field the tests read: name2 Red, department 3 Meat, group 7 Fresh,
        /// weight unit 2 and a tare. PLU 13 and 20 leave some fields out, and PLU 20 has no
        /// department.
        /// </summary>
        internal static void Seed()
        {
            Env.Exec("insert into department values (3, 'Meat'), (4, 'Fish')");
            Env.Exec("insert into groupitem values (7, 'Fresh')");
            Env.Exec("insert into PLU (PLUNo,name1,name2,Itemcode,unitprice,Department,GroupNo,weightunit,TareWeight) values (12,'Apple','Red','A12',1.5,3,7,2,0.25)");
            Env.Exec("insert into PLU (PLUNo,name1,Itemcode,unitprice,Department,weightunit) values (13,'Pear','P13',2.25,4,1)");
            Env.Exec("insert into PLU (PLUNo,name1,Itemcode,unitprice,weightunit) values (20,'Banana','B20',0.99,5)");
        }

        internal static PLUEdit Open(Ui ui, out main m)
        {
            m = Ui.Main(ui);
            return Ui.Menu<PLUEdit>(m, "pLUToolStripMenuItem");
        }

        static DataGridView Grid(PLUEdit p)
        {
            return Ui.Get<DataGridView>(p, "dataGridView2");
        }

        /// <summary>Types into the record bar's search box, with the field chosen, and presses Enter.</summary>
        static void Search(controlbar bar, int field, string value)
        {
            Ui.Get<ComboBox>(bar, "searchField").SelectedIndex = field;
            TextBox text = Ui.Get<TextBox>(bar, "searchText");
            text.Text = value;
            // OnKeyUp is protected, so it is called by reflection with Enter on the text box, and
            // the result is then pumped before the grid is read.
            typeof(Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(text, new object[] { new KeyEventArgs(Keys.Enter) });
            Ui.Pump();
        }

        /// <summary>Opens the grid's menu and clicks the item, as a user can only when it is enabled.</summary>
        static void Menu(PLUEdit p, string item)
        {
            ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(p, "contextMenuStrip1");
            // The menu is shown over the grid before the item is looked up. A disabled item is
            // skipped rather than clicked, so a test sees only what a user could reach.
            menu.Show(Grid(p), new System.Drawing.Point(20, 40));
            Ui.Pump();
            ToolStripItem i = Ui.Get<ToolStripItem>(p, item);
            if (i.Enabled)
                i.PerformClick();
            menu.Close();
            Ui.Pump();
        }

        static string Field(PLUEdit p, string name)
        {
            return Ui.Get<Control>(p, name).Text;
        }

        [Fact]
        public void ListsThePlusAndShowsTheOneChosen()
        {
            Ui.Run(ui =>
            {
                Seed();
                main m;
                PLUEdit p = Open(ui, out m);
                DataGridView g = Grid(p);
                Assert.Equal(3, g.Rows.Count);
                // Weight unit 2 is shown as "g" here and PLU 20's unit 5 as "pcs" below. The grid
                // also adds the group and department names from their tables.
                Assert.Equal("g", g.Rows[0].Cells["weightunit"].Value);
                Assert.Equal("Fresh", g.Rows[0].Cells["GroupName"].Value);
                Assert.Equal("Meat", g.Rows[0].Cells["DepartmentName"].Value);
                Assert.False(g.Columns["tracegroup"].Visible);
                controlbar bar = Ui.Get<controlbar>(p, "controlbar1");
                // The bar moves the current record in grid order, 12, 13, 20, and the edit fields
                // follow it.
                Ui.Bar(bar, "Last");
                Assert.Equal("20", Field(p, "PLUNoedt"));
                Assert.Equal("pcs", Field(p, "WeightUnitEdt"));
                Ui.Bar(bar, "Previous");
                Assert.Equal("Pear", Field(p, "Name1edt"));
                Ui.Bar(bar, "First");
                Assert.Equal("12", Field(p, "PLUNoedt"));
                Assert.Equal("Meat", Field(p, "DeptNameedt"));
                Assert.Equal("1.5", Field(p, "Unitpriceedt"));
                Ui.Bar(bar, "Next");
                Assert.Equal("13", Field(p, "PLUNoedt"));
            });
        }

        [Fact]
        public void AppendFillsAndSavesANewPlu()
        {
            Ui.Run(ui =>
            {
                Seed();
                main m;
                PLUEdit p = Open(ui, out m);
                controlbar bar = Ui.Get<controlbar>(p, "controlbar1");
                Ui.Bar(bar, "Append");
                // Append shows panel3, which holds the edit fields.
                Assert.True(Ui.Get<Panel>(p, "panel3").Visible);
                Ui.SetText(p, "PLUNoedt", "30");
                Ui.SetText(p, "Name1edt", "Cherry");
                Ui.SetText(p, "Name2edt", "Dark");
                // The price is typed with a comma and is stored as 4.75.
                Ui.SetText(p, "Unitpriceedt", "4,75");
                Ui.SetText(p, "DeptNoedt", "3");
                Ui.SetText(p, "GroupNoedt", "7");
                // Index 1 of WeightUnitEdt is stored as weight unit 2, while index 2 of labelNocbx
                // gives 2 and index 5 of barcodetypecbx gives 5.
                Ui.Get<ComboBox>(p, "WeightUnitEdt").SelectedIndex = 1;
                Ui.Get<ComboBox>(p, "labelNocbx").SelectedIndex = 2;
                Ui.Get<ComboBox>(p, "barcodetypecbx").SelectedIndex = 5;
                Ui.Get<CheckBox>(p, "text1printchk").Checked = true;
                Ui.Get<CheckBox>(p, "text5printchk").Checked = true;
                Ui.SetText(p, "shelflifeedt", "3");
                Ui.Bar(bar, "Save");
                DataRow r = Env.Rows("select * from PLU where PLUNo=30").Rows[0];
                Assert.Equal("Cherry", r["name1"]);
                Assert.Equal(4.75, Convert.ToDouble(r["unitprice"]));
                Assert.Equal(3L, r["Department"]);
                Assert.Equal(7L, r["GroupNo"]);
                Assert.Equal(2L, r["weightunit"]);
                Assert.Equal(2L, r["labelno"]);
                Assert.Equal(5L, r["barcodetype"]);
                // The two ticked print boxes are checked as single bits: bit value 1 of flag2 for
                // text 1, and 16 of flag3 for text 5.
                Assert.Equal(1L, Convert.ToInt64(r["flag2"]) & 1);
                Assert.Equal(16L, Convert.ToInt64(r["flag3"]) & 16);
                Assert.Equal(3L, r["shelfdays"]);
                // The grid gains the new PLU, 4 rows, and no message is raised.
                Assert.Equal(4, Grid(p).Rows.Count);
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void EditChangesThePrice()
        {
            Ui.Run(ui =>
            {
                Seed();
                main m;
                PLUEdit p = Open(ui, out m);
                controlbar bar = Ui.Get<controlbar>(p, "controlbar1");
                Ui.Bar(bar, "Edit");
                // Edit enables the fields. Save changes the price, keeps the name and the row
                // count of 3, and disables the fields again.
                Assert.True(Ui.Get<Control>(p, "Unitpriceedt").Enabled);
                Ui.SetText(p, "Unitpriceedt", "1.95");
                Ui.Bar(bar, "Save");
                Assert.Equal("1.95", Env.Str("select unitprice from PLU where PLUNo=12"));
                Assert.Equal("Apple", Env.Str("select name1 from PLU where PLUNo=12"));
                Assert.Equal("3", Env.Str("select count(*) from PLU"));
                Assert.False(Ui.Get<Control>(p, "Unitpriceedt").Enabled);
            });
        }

        [Fact]
        public void ALetterInANumberOrNoPluNumberSavesNothing()
        {
            Ui.Run(ui =>
            {
                Seed();
                main m;
                PLUEdit p = Open(ui, out m);
                controlbar bar = Ui.Get<controlbar>(p, "controlbar1");
                Ui.Bar(bar, "Append");
                Ui.SetText(p, "PLUNoedt", "31");
                // "3x" is not a number, so Save reports one message and stores nothing. The test
                // waits for that message before comparing it.
                Ui.SetText(p, "DeptNoedt", "3x");
                Ui.Bar(bar, "Save");
                Ui.WaitFor(() => ui.Messages.Count > 0);
                Assert.Equal(new[] { "The value is not valid, or the record cannot be saved." }, ui.Messages);
                Ui.SetText(p, "DeptNoedt", "3");
                // With the department fixed but PLUNo empty, Save stores nothing and adds no
                // further message, so the count stays 3 and one message remains.
                Ui.SetText(p, "PLUNoedt", "");
                Ui.Bar(bar, "Save");
                Assert.Equal("3", Env.Str("select count(*) from PLU"));
                Assert.Single(ui.Messages);
            });
        }

        [Fact]
        public void DeleteAsksThenRemovesThePluAndItsNutrition()
        {
            Ui.Run(ui =>
            {
                Seed();
                // One nutrition item is linked to PLU 12, so the delete can be shown to remove it
                // too.
                Env.Exec("insert into plunutritionitem (elementid,PLUNo,id) values (1,12,1)");
                main m;
                PLUEdit p = Open(ui, out m);
                controlbar bar = Ui.Get<controlbar>(p, "controlbar1");
                // ui.Answer is the reply to the confirm question. "No" keeps all three PLUs, "Yes"
                // removes PLU 12, and both attempts ask the same question.
                ui.Answer = "No";
                Ui.Bar(bar, "Delete");
                Assert.Equal("3", Env.Str("select count(*) from PLU"));
                ui.Answer = "Yes";
                Ui.Bar(bar, "Delete");
                Assert.Equal(new[] { "Delete the chosen record?", "Delete the chosen record?" }, ui.Messages);
                Assert.Equal("0", Env.Str("select count(*) from PLU where PLUNo=12"));
                Assert.Equal("0", Env.Str("select count(*) from plunutritionitem"));
                // The grid drops to the two remaining rows.
                Assert.Equal(2, Grid(p).Rows.Count);
            });
        }

        [Fact]
        public void SearchFindsByNumberCodeOrNameStart()
        {
            Ui.Run(ui =>
            {
                Seed();
                main m;
                PLUEdit p = Open(ui, out m);
                controlbar bar = Ui.Get<controlbar>(p, "controlbar1");
                Func<int> shown = () => Grid(p).Rows.Count;
                Action<int, string> search = (field, value) => Search(bar, field, value);
                // Field 0 finds by number or item code, so "13", "20" and "A12" each give one PLU.
                // Field 1 matches names, and "Red" finds Apple through name2. An empty search
                // brings back all three.
                search(0, "13");
                Assert.Equal(1, shown());
                search(0, "20");
                Assert.Equal("Banana", Grid(p).Rows[0].Cells["name1"].Value);
                search(0, "A12");
                Assert.Equal("Apple", Grid(p).Rows.Cast<DataGridViewRow>().Single().Cells["name1"].Value);
                search(1, "Ap");
                Assert.Equal(1, shown());
                search(1, "Red");
                Assert.Equal(1, shown());
                search(0, "");
                Assert.Equal(3, shown());
            });
        }

        [Fact]
        public void CopyPasteMakesANewPluAndSeveralRowsAreDeletedTogether()
        {
            Ui.Run(ui =>
            {
                Seed();
                main m;
                PLUEdit p = Open(ui, out m);
                DataGridView g = Grid(p);
                // toolStripMenuItem1 and then toolStripMenuItem3 on the current row, PLU 12, open
                // panel3 filled with Apple's values. Only the number is changed before saving, so
                // PLU 40 gets Apple's name and price.
                Menu(p, "toolStripMenuItem1");
                Menu(p, "toolStripMenuItem3");
                Assert.True(Ui.Get<Panel>(p, "panel3").Visible);
                Assert.Equal("Apple", Field(p, "Name1edt"));
                Ui.SetText(p, "PLUNoedt", "40");
                Ui.Bar(Ui.Get<controlbar>(p, "controlbar1"), "Save");
                Assert.Equal("Apple", Env.Str("select name1 from PLU where PLUNo=40"));
                Assert.Equal("1.5", Env.Str("select unitprice from PLU where PLUNo=40"));

                // The grid now lists 12, 13, 20 and 40. Selecting the first two rows and using
                // toolStripMenuItem4 removes 12 and 13 together, leaving 20 and 40.
                g.ClearSelection();
                g.Rows[0].Selected = true;
                g.Rows[1].Selected = true;
                Menu(p, "toolStripMenuItem4");
                Assert.Equal("20,40", string.Join(",", Env.Rows("select PLUNo from PLU order by PLUNo").Rows.Cast<DataRow>().Select(r => r[0])));
            });
        }

        [Fact]
        public void DeleteSelectedAfterASearchDeletesOnlyThePlusSelected()
        {
            Ui.Run(ui =>
            {
                Seed();
                Env.Exec("insert into PLU (PLUNo,name1) values (21,'Bread'), (22,'Beans')");
                Env.Exec("insert into SaleMessage (llfcode,caption) values ('12','fresh'), ('21','baked')");
                main m;
                PLUEdit p = Open(ui, out m);
                // Field 1 with "B" lists Banana, Bread and Beans. Selecting all of that filtered
                // grid deletes PLU 20, 21 and 22 and the sale message of 21, while 12, 13 and 12's
                // sale message stay.
                Search(Ui.Get<controlbar>(p, "controlbar1"), 1, "B");
                Assert.Equal(3, Grid(p).Rows.Count);
                Grid(p).SelectAll();
                Menu(p, "toolStripMenuItem4");
                Assert.Equal("12,13", Env.Str("select group_concat(PLUNo) from (select PLUNo from PLU order by PLUNo)"));
                Assert.Equal("12", Env.Str("select group_concat(llfcode) from SaleMessage"));
            });
        }

        [Fact]
        public void ACopiedRowTheGridNoLongerHoldsPastesNothing()
        {
            Ui.Run(ui =>
            {
                Seed();
                main m;
                PLUEdit p = Open(ui, out m);
                controlbar bar = Ui.Get<controlbar>(p, "controlbar1");
                Menu(p, "toolStripMenuItem1");
                // Refresh comes between copy and paste. Afterwards the paste opens no panel and
                // adds no PLU.
                Ui.Bar(bar, "Refresh");
                Menu(p, "toolStripMenuItem3");
                Assert.False(Ui.Get<Panel>(p, "panel3").Visible);
                Assert.Equal("3", Env.Str("select count(*) from PLU"));
            });
        }

        [Fact]
        public void TheNutritionTableChosenIsSavedAndShownAgain()
        {
            Ui.Run(ui =>
            {
                Seed();
                Env.Exec("insert into nutritions values (2, 'Fruit')");
                Env.Exec("insert into nutritionitem values (2, 1, 'Energy', 200, 'kJ', 0, 0), (2, 2, 'Fat', 1.5, 'g', 0, 0)");
                main m;
                PLUEdit p = Open(ui, out m);
                controlbar bar = Ui.Get<controlbar>(p, "controlbar1");
                Ui.Bar(bar, "Edit");
                ComboBox box = Ui.Get<ComboBox>(p, "NutrifaceNoedt");
                // Choosing table 2 fills NutritionGridDb with its two items in order, Energy
                // first. The first value is changed to 210 before saving.
                box.SelectedItem = "2";
                DataGridView n = Ui.Get<DataGridView>(p, "NutritionGridDb");
                Assert.Equal(2, n.Rows.Count);
                Assert.Equal("Energy", n.Rows[0].Cells["Column1"].Value);
                n.Rows[0].Cells["Column2"].Value = 210.0;
                Ui.SetText(p, "descriptionedt", "per 100 g");
                Ui.Bar(bar, "Save");
                // Save stores the table number on the PLU, the description and the table's caption
                // in plunutritions, and the edited value in plunutritionitem.
                Assert.Equal("2", Env.Str("select NutriFactNo from PLU where PLUNo=12"));
                Assert.Equal("per 100 g", Env.Str("select des from plunutritions where PLUNo=12"));
                Assert.Equal("Fruit", Env.Str("select caption from plunutritions where PLUNo=12"));
                Assert.Equal("210", Env.Str("select val from plunutritionitem where PLUNo=12 and elementid=1"));

                // PLU 20 has no nutrition table, so moving to it leaves the grid with no data
                // source. Returning to PLU 12 loads the saved 210 and the description again.
                Ui.Bar(bar, "Last");
                Assert.Null(n.DataSource);
                Ui.Bar(bar, "First");
                Assert.Equal(210.0, n.Rows[0].Cells["Column2"].Value);
                Assert.Equal("per 100 g", Field(p, "descriptionedt"));
            });
        }

        [Fact]
        public void AChosenPictureIsShownAndKeptUnderTheImageFolder()
        {
            Ui.Run(ui =>
            {
                Seed();
                string picture = Path.Combine(Path.GetTempPath(), "ls2-apple.png");
                using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(8, 8))
                    b.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
                main m;
                PLUEdit p = Open(ui, out m);
                controlbar bar = Ui.Get<controlbar>(p, "controlbar1");
                Ui.Bar(bar, "Edit");
                Ui.Get<TabControl>(p, "tabControl1").SelectedIndex = 3;
                // The chosen file is set before button16 is clicked on tab 3, and the picture box
                // must then show an image.
                ui.ChooseFile(picture);
                Ui.Click(p, "button16");
                Assert.NotNull(Ui.Get<PictureBox>(p, "pictureBox1").Image);
                Ui.Bar(bar, "Save");
                // Save puts the picture in the Image folder under the PLU number, 12.png, and
                // stores that name. A later edit that does not touch the picture keeps the name.
                Assert.True(File.Exists(Path.Combine(Env.At("Image"), "12.png")));
                Assert.Equal("12.png", Env.Str("select img from PLU where PLUNo=12"));
                Ui.Bar(bar, "Edit");
                Ui.SetText(p, "Unitpriceedt", "1.95");
                Ui.Bar(bar, "Save");
                Assert.Equal("12.png", Env.Str("select img from PLU where PLUNo=12"));
            });
        }

        [Fact]
        public void TheGridLayoutIsKeptWhenTheWindowIsOpenedAgain()
        {
            Ui.Run(ui =>
            {
                Seed();
                main m;
                PLUEdit p = Open(ui, out m);
                // Only name1 is resized. After closing and reopening from the menu it keeps 211,
                // while name2 keeps its width of 100.
                Grid(p).Columns["name1"].Width = 211;
                p.Close();
                Ui.Pump();
                p = Ui.Menu<PLUEdit>(m, "pLUToolStripMenuItem");
                Assert.Equal(211, Grid(p).Columns["name1"].Width);
                Assert.Equal(100, Grid(p).Columns["name2"].Width);
            });
        }
    }
}
