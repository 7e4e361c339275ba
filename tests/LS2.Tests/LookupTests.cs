/*
 * Exercises the look-up buttons and sub-dialogs of the PLU edit page. Each test first registers,
 * through ui.When, what to do in the next Select, Salemessage, Traceability or batchEdit window,
 * then clicks the button that opens it, then checks the edit fields and the database. The look-up
 * tables are filled by plain inserts after PluTests.Seed, so the values the tests pick come from
 * those rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LS2.Class;
using Xunit;

namespace LS2.Tests
{
    public class LookupTests
    {
        /// <summary>Chooses the row holding value in the next look-up list.</summary>
        internal static void Pick(Ui ui, string value)
        {
            // This is registered before the click that opens the list. The handler makes current
            // the first row that holds the value in any cell and confirms with button1; First
            // fails the test if no row has the value.
            ui.When<Select>(s =>
            {
                DataGridView g = Ui.Get<DataGridView>(s, "dataGridView1");
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == value)).Cells[0];
                Ui.Click(s, "button1");
            });
        }

        /// <summary>
        /// Opens the PLU window on the first PLU, switches to edit mode and selects the requested
        /// tab, then calls Ui.Pump before any of the tab's controls are used.
        /// </summary>
        static PLUEdit Edit(Ui ui, int tab)
        {
            main m;
            PLUEdit p = PluTests.Open(ui, out m);
            Ui.Bar(Ui.Get<controlbar>(p, "controlbar1"), "Edit");
            Ui.Get<TabControl>(p, "tabControl1").SelectedIndex = tab;
            Ui.Pump();
            return p;
        }

        static string Text(object owner, string name)
        {
            return Ui.Get<Control>(owner, name).Text;
        }

        [Fact]
        public void EachLookUpFillsItsFieldAndCancelLeavesIt()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                Env.Exec("insert into department values (105, 'Deli Counter')");
                Env.Exec("insert into taretbl values (1, 0.02), (2, 0.035)");
                Env.Exec("insert into Origin values (9, 'Spain')");
                Env.Exec("insert into DiscountMain (id) values (4)");
                Env.Exec("insert into TextMsgItemtbl values (2, 1, 'Keep cool'), (2, 2, 'Use by'), (8, 5, 'Bio')");
                PLUEdit p = Edit(ui, 0);

                // Department 105 comes from the row inserted above. The lookup fills both the
                // number and the name.
                Pick(ui, "105");
                Ui.Click(p, "fbutton1");
                Assert.Equal("105", Text(p, "DeptNoedt"));
                Assert.Equal("Deli Counter", Text(p, "DeptNameedt"));
                // Cancelling with button2 leaves the previous choice, 105 and its name, in place.
                ui.When<Select>(s => Ui.Click(s, "button2"));
                Ui.Click(p, "fbutton1");
                Assert.Equal("105", Text(p, "DeptNoedt"));
                Assert.Equal("Deli Counter", Text(p, "DeptNameedt"));
                // A number that no department has, 777, also survives a cancelled lookup. The name
                // field is cleared first and is not checked.
                Ui.SetText(p, "DeptNoedt", "777");
                Ui.SetText(p, "DeptNameedt", "");
                ui.When<Select>(s => Ui.Click(s, "button2"));
                Ui.Click(p, "fbutton1");
                Assert.Equal("777", Text(p, "DeptNoedt"));
                Pick(ui, "Fresh");
                Ui.Click(p, "fbutton2");
                Assert.Equal("7 Fresh", Text(p, "GroupNoedt") + " " + Text(p, "edtGroupName"));

                // The tare combo is set before the lookup is opened, and tare 2 is picked by its
                // id.
                Ui.Get<ComboBox>(p, "tarecombobox").SelectedIndex = 2;
                Pick(ui, "2");
                Ui.Click(p, "button11");
                Assert.Equal("2", Text(p, "tarenoedt"));
                // Picking the row shown with 0.035 puts 35 in the field, a factor of 1000. A
                // cancelled second lookup keeps the 35.
                Pick(ui, "0.035");
                Ui.Click(p, "button12");
                Assert.Equal("35", Text(p, "icetbledt"));
                ui.When<Select>(s => Ui.Click(s, "button2"));
                Ui.Click(p, "button12");
                Assert.Equal("35", Text(p, "icetbledt"));

                Ui.Get<TabControl>(p, "tabControl1").SelectedIndex = 2;
                Ui.Pump();
                // heading captures the list's label, which shows that button6 opens the list for
                // text 2. The second row of that list is item 2 of group 2.
                string heading = null;
                ui.When<Select>(s =>
                {
                    heading = Ui.Get<Label>(s, "label1").Text;
                    DataGridView g = Ui.Get<DataGridView>(s, "dataGridView1");
                    g.CurrentCell = g.Rows[1].Cells[0];
                    Ui.Click(s, "button1");
                });
                Ui.Click(p, "button6");
                Assert.Equal("Text 2", heading);
                Assert.Equal("2", Text(p, "Text2edt"));
                // "Bio" is item 5 of group 8, so button1 fills the text 8 field with 5.
                Pick(ui, "Bio");
                Ui.Click(p, "button1");
                Assert.Equal("5", Text(p, "text8edt"));
                Pick(ui, "Spain");
                Ui.Click(p, "button9");
                Assert.Equal("9", Text(p, "OriginNoedt"));

                Ui.Get<TabControl>(p, "tabControl1").SelectedIndex = 3;
                // The discount combo is set before the lookup, and discount 4 is the row inserted
                // above.
                Ui.Get<ComboBox>(p, "discountcombobox").SelectedIndex = 1;
                Ui.Pump();
                Pick(ui, "4");
                Ui.Click(p, "button3");
                Assert.Equal("4", Text(p, "discounttbledt"));
            });
        }

        [Fact]
        public void SaleMessageAndIngredientsAreKeptForThePlu()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                // PLU 12 starts with no sale message, and afterwards exactly one SaleMessage row
                // must exist for it.
                Env.Exec("update PLU set SaleMsgIdx=null where PLUNo=12");
                PLUEdit p = Edit(ui, 2);
                // Each handler is registered just before its button: button13 receives the
                // two-line sale message and button14 the ingredients text.
                ui.When<Salemessage>(s => { s.LMessage = "Fresh today\r\nFrom the farm"; Ui.Click(s, "button1"); });
                Ui.Click(p, "button13");
                ui.When<Salemessage>(s => { s.LMessage = "Apples"; Ui.Click(s, "button1"); });
                Ui.Click(p, "button14");
                Assert.Equal("Fresh today\r\nFrom the farm", Text(p, "salemessageedt"));
                DataRow sale = Env.Rows("select * from SaleMessage where llfcode='12'").Rows.Cast<DataRow>().Single();
                // lines counts the two message lines, and totallen counts every character
                // including the line break: 11 for "Fresh today", 2 for CR LF and 13 for "From the
                // farm", 26 in all.
                Assert.Equal(2L, sale["lines"]);
                Assert.Equal(26L, sale["totallen"]);
                Assert.Equal(0L, sale["idx"]);
                // The ingredients text is stored in Ingredients under PLU 12's llfcode and shown
                // in its field.
                Assert.Equal("Apples", Env.Str("select Msg from Ingredients where llfcode='12'"));
                Assert.Equal("Apples", Text(p, "Ingredientsnoedt"));
            });
        }

        [Fact]
        public void TheTraceRecordIsSavedAndShownAgain()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                Env.Exec("insert into Country values (1, 'France'), (2, 'Italy')");
                Env.Exec("insert into Slaughterhouse values (5, 'North')");
                Env.Exec("insert into Cuttinghall values (6, 'Hall A')");
                PLUEdit p = Edit(ui, 2);
                // The dialog is filled with a code, the second country in the bred list and the
                // flag, then confirmed with button1.
                ui.When<Traceability>(t =>
                {
                    Ui.SetText(t, "pcodeedt", "TR-77");
                    Ui.Get<ComboBox>(t, "bredcbx").SelectedIndex = 1;
                    Ui.Get<CheckBox>(t, "flagcheck").Checked = true;
                    Ui.Click(t, "button1");
                });
                Ui.Click(p, "button10");
                Assert.Equal("TR-77", Text(p, "traceabilitynoedt"));
                DataRow r = Env.Rows("select * from Traceability where llfcode='12'").Rows[0];
                // The second country, Italy, is stored as 2. The born country was not touched and
                // is expected as 1, and the slaughterhouse is the single row 5.
                Assert.Equal(2L, r["BredCountryTblIdx"]);
                Assert.Equal(1L, r["BornCountryTblIdx"]);
                Assert.Equal(5L, r["SlaughterhouseTblIdx"]);
                Assert.Equal(1L, r["flag"]);
                string shown = null;
                // Reopening the dialog must show the stored code and country. button2 closes it.
                ui.When<Traceability>(t => { shown = Text(t, "pcodeedt") + " " + Text(t, "bredcbx"); Ui.Click(t, "button2"); });
                Ui.Click(p, "button10");
                Assert.Equal("TR-77 Italy", shown);
            });
        }

        [Fact]
        public void BatchEditSetsTheTickedFieldsOfEveryChosenPlu()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                Env.Exec("insert into nutritions values (2, 'Fruit')");
                Env.Exec("insert into nutritionitem values (2, 1, 'Energy', 200, 'kJ', 0, 0)");
                Env.Exec("insert into Country values (1, 'France')");
                main m;
                PLUEdit p = PluTests.Open(ui, out m);
                DataGridView g = Ui.Get<DataGridView>(p, "dataGridView2");
                // Only the first two grid rows, PLU 12 and 13, are selected. PLU 20 is left out so
                // the test can show it stays unchanged.
                g.ClearSelection();
                g.Rows[0].Selected = true;
                g.Rows[1].Selected = true;
                ui.When<batchEdit>(b =>
                {
                    Ui.Get<CheckBox>(b, "checkBox8").Checked = true;
                    Ui.SetText(b, "Unitpriceedt", "3.3");
                    Ui.Get<CheckBox>(b, "checkBox2").Checked = true;
                    Ui.SetText(b, "DeptNoedt", "4");
                    Ui.Get<CheckBox>(b, "checkBox29").Checked = true;
                    Ui.SetText(b, "Text1edt", "2");
                    // ticked with no unit or label chosen: left as they are
                    Ui.Get<CheckBox>(b, "checkBox7").Checked = true;
                    Ui.Get<CheckBox>(b, "checkBox11").Checked = true;
                    Ui.Get<CheckBox>(b, "checkBox12").Checked = true;
                    Ui.Get<TabControl>(b, "tabControl1").SelectedIndex = 1;
                    // The nutrition combo's first entry is table 2, the only table inserted.
                    b.NutrifaceNoedt.SelectedIndex = 0;
                    Ui.Get<TabControl>(b, "tabControl1").SelectedIndex = 2;
                    Ui.Pump();
                    // The sale message and the trace record are given through their own dialogs,
                    // opened from inside the batch window, each with its handler registered first.
                    // button16 then runs the batch on the chosen PLUs.
                    b.checkBox40.Checked = true;
                    ui.When<Salemessage>(s => { s.LMessage = "Sale"; Ui.Click(s, "button1"); });
                    Ui.Click(b, "button13");
                    b.checkBox38.Checked = true;
                    ui.When<Traceability>(t => { Ui.SetText(t, "pcodeedt", "B-1"); Ui.Click(t, "button1"); });
                    Ui.Click(b, "button10");
                    Ui.Click(b, "button16");
                });
                Ui.Click(p, "toolStripMenuItem2");
                // The test waits until PLU 13 shows the new price before checking the other
                // fields.
                Ui.WaitFor(() => Env.Str("select unitprice from PLU where PLUNo=13") == "3.3");
                foreach (string plu in new[] { "12", "13" })
                {
                    Assert.Equal("3.3", Env.Str("select unitprice from PLU where PLUNo=" + plu));
                    Assert.Equal("4", Env.Str("select Department from PLU where PLUNo=" + plu));
                    Assert.Equal("2", Env.Str("select Text1 from PLU where PLUNo=" + plu));
                    Assert.Equal("2", Env.Str("select NutriFactNo from PLU where PLUNo=" + plu));
                    // Each PLU gets one nutrition item row, matching the single item of table 2.
                    Assert.Equal("1", Env.Str("select count(*) from plunutritionitem where PLUNo=" + plu));
                    Assert.Equal("Sale", Env.Str("select caption from SaleMessage where llfcode=@p0", plu));
                    Assert.Equal("1", Env.Str("select lines from SaleMessage where llfcode=@p0", plu));
                    Assert.Equal("B-1", Env.Str("select pcode from Traceability where llfcode=@p0", plu));
                }
                Assert.Equal("Pear", Env.Str("select name1 from PLU where PLUNo=13"));
                // Weight unit, label and aux label keep their seeded values, 2 0 0 and 1 0 0, even
                // though their boxes were ticked. The untouched name and the unselected PLU 20
                // also stay as they were.
                Assert.Equal("2 0 0|1 0 0", string.Join("|", Env.Rows("select weightunit, labelno, Auxlabeno from PLU where PLUNo in (12, 13) order by PLUNo").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray))));
                Assert.Equal("0.99", Env.Str("select unitprice from PLU where PLUNo=20"));
            });
        }
    }
}
