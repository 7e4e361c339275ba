/*
 * Checks the table windows that edit one database table through a grid and a controlbar, and the
 * MDI window menu. Grid and Type let tests reach the grid and type into a cell the way a user
 * does, while Rows flattens a query into "a,b|c,d" text for comparison. The tests show that edits
 * stay in the grid until Save, that bad values, empty keys and repeated keys are refused with a
 * message without losing rows, and that values saved in one window show up in the PLU window.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LS2.Class;
using Xunit;

namespace LS2.Tests
{
    public class TableTests
    {
        internal static DataGridView Grid(Form f)
        {
            return Ui.Get<DataGridView>(f, "dataGridView1");
        }

        /// <summary>Types text into a cell as the user does.</summary>
        internal static void Type(DataGridView g, int row, string column, string text)
        {
            // Selecting the cell first makes BeginEdit open the editor on that cell;
            // BeginEdit(true) selects the existing text so setting Text replaces it.
            g.CurrentCell = g.Rows[row].Cells[column];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
            // Pump lets the messages raised by committing the edit run before the test goes on.
            Ui.Pump();
        }

        static string Rows(string sql)
        {
            // Rows are joined with "|" and fields with ","; a null field becomes an empty string,
            // as in "1,|2,".
            return string.Join("|", Env.Rows(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        [Fact]
        public void ATableWindowAddsChangesDeletesAndSaves()
        {
            Ui.Run(ui =>
            {
                Env.Exec("insert into department values (1, 'Meat')");
                main m = Ui.Main(ui);
                DepartMent d = Ui.Menu<DepartMent>(m, "departmentToolStripMenuItem");
                controlbar bar = Ui.Get<controlbar>(d, "controlbar1");
                DataGridView g = Grid(d);
                Ui.Bar(bar, "Append");
                Type(g, 1, "DepartmentName", "Fish");
                Ui.Bar(bar, "Append");
                Type(g, 2, "DepartmentName", "Bread");
                Type(g, 0, "DepartmentName", "Beef");
                g.ClearSelection();
                g.CurrentCell = g.Rows[1].Cells[0];
                Ui.Bar(bar, "Delete");
                // Before Save the table still holds only the original row, so appends, edits and
                // deletes live in the grid alone.
                Assert.Equal("1,Meat", Rows("select * from department"));
                Ui.Bar(bar, "Save");
                d.Close();
                d = Ui.Menu<DepartMent>(m, "departmentToolStripMenuItem");
                // New rows were numbered 2 and 3; deleting Fish (2) leaves Bread with 3, and row 0
                // shows the edited name Beef after reopening.
                Assert.Equal("1,Beef|3,Bread", string.Join("|", Grid(d).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "," + r.Cells[1].Value)));
                Assert.Equal("1,Beef|3,Bread", Rows("select * from department order by DeptNo"));
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void ARepeatedNumberOrALetterInANumberIsRefusedAndNothingIsLost()
        {
            Ui.Run(ui =>
            {
                main m = Ui.Main(ui);
                Tare t = Ui.Menu<Tare>(m, "tareToolStripMenuItem");
                controlbar bar = Ui.Get<controlbar>(t, "controlbar1");
                DataGridView g = Grid(t);
                Ui.Bar(bar, "Append");
                Ui.Bar(bar, "Append");
                Type(g, 1, "Tareweight", "0.5");
                // A letter in the numeric Tareweight column is refused with one message;
                // CancelEdit then brings back 0.5.
                Type(g, 1, "Tareweight", "abc");
                Assert.Equal(new[] { "The value is not valid, or the record cannot be saved." }, ui.Messages);
                g.CancelEdit();
                // Giving row 1 the number 1 repeats row 0's number, so the next Save is refused
                // and writes nothing.
                Type(g, 1, "TareNo", "1");
                Ui.Bar(bar, "Save");
                Assert.Equal("This number or name is used twice: 1", ui.Messages.Last());
                Assert.Equal("0", Env.Str("select count(*) from taretbl"));
                // After the refused save both rows are still in the grid.
                Assert.Equal(2, g.Rows.Count);
                Type(g, 1, "TareNo", "2");
                Ui.Bar(bar, "Save");
                // Row 0 was never typed into and saves with tare 0.
                Assert.Equal("1,0|2,0.5", Rows("select * from taretbl order by TareNo"));
            });
        }

        [Fact]
        public void DeleteWhileACellIsEditedDeletesThatRowAlone()
        {
            Ui.Run(ui =>
            {
                Env.Exec("insert into users values ('bob', 'b'), ('clerk', 'c')");
                main m = Ui.Main(ui);
                UserManager u = Ui.Menu<UserManager>(m, "toolStripMenuItem3");
                DataGridView g = Grid(u);
                // Row 1 is bob's row; a password is typed into it but never committed before
                // Delete.
                g.CurrentCell = g.Rows[1].Cells["Password"];
                g.BeginEdit(true);
                g.EditingControl.Text = "typed";
                Ui.Bar(Ui.Get<controlbar>(u, "controlbar1"), "Delete");
                Ui.Bar(Ui.Get<controlbar>(u, "controlbar1"), "Save");
                // Only bob's row goes; the typed text doesn't land on another row.
                Assert.Equal("admin,admin|clerk,c", Rows("select * from users order by UserName"));
            });
        }

        [Fact]
        public void SaveAfterARefusedValueKeepsTheWindow()
        {
            Ui.Run(ui =>
            {
                main m = Ui.Main(ui);
                DepartMent d = Ui.Menu<DepartMent>(m, "departmentToolStripMenuItem");
                controlbar bar = Ui.Get<controlbar>(d, "controlbar1");
                DataGridView g = Grid(d);
                Ui.Bar(bar, "Append");
                Ui.Bar(bar, "Append");
                // The refused DeptNo is cancelled, so both appended rows save with their numbers 1
                // and 2 and empty names.
                Type(g, 1, "DeptNo", "abc");
                g.CancelEdit();
                Ui.Bar(bar, "Save");
                Assert.Equal("1,|2,", Rows("select * from department order by DeptNo"));
                ConvertSetting c = Ui.Menu<ConvertSetting>(m, "pluSetting");
                Type(Grid(c), 0, "filetype", "x");
                Ui.Bar(Ui.Get<controlbar>(c, "controlbar1"), "Save");
                Assert.Equal(3, ui.Messages.Count);
                // After the refused save the ConvertSetting window is still open rather than
                // disposed.
                Assert.False(c.IsDisposed);
            });
        }

        [Fact]
        public void ATextKeyMustBeGivenAndSingle()
        {
            Ui.Run(ui =>
            {
                main m = Ui.Main(ui);
                LP1Config c = Ui.Menu<LP1Config>(m, "toolStripMenuItem14");
                controlbar bar = Ui.Get<controlbar>(c, "controlbar1");
                DataGridView g = Grid(c);
                Ui.Bar(bar, "Append");
                Type(g, 0, "Value", "9600");
                Ui.Bar(bar, "Save");
                // A row with a value but no name is refused at Save.
                Assert.StartsWith("The number or name must not be empty.", ui.Messages.Last());
                Type(g, 0, "Name", "Baud");
                Ui.Bar(bar, "Append");
                Type(g, 1, "Name", "Baud");
                Ui.Bar(bar, "Save");
                // Two rows named Baud are refused; renaming the second to Port lets both save,
                // Port with an empty value.
                Assert.Equal("This number or name is used twice: Baud", ui.Messages.Last());
                Type(g, 1, "Name", "Port");
                Ui.Bar(bar, "Save");
                Assert.Equal("Baud,9600|Port,", Rows("select * from lp1config order by Name"));
            });
        }

        [Fact]
        public void AMenuOpensOneWindowAndTheWindowsMenuArrangesThem()
        {
            Ui.Run(ui =>
            {
                main m = Ui.Main(ui);
                Ui.Click(m, "weightToolStripMenuItem");
                Ui.Click(m, "groupToolStripMenuItem");
                // Clicking the Weight item again brings the open window forward instead of opening
                // a second one.
                Ui.Click(m, "weightToolStripMenuItem");
                Assert.Equal(2, m.MdiChildren.Length);
                Assert.Same(m.MdiChildren.OfType<Weight>().Single(), m.ActiveMdiChild);
                Ui.Click(m, "cascadeToolStripMenuItem");
                Form[] w = m.MdiChildren;
                // Cascade gives the two windows different locations; vertical tiling puts them
                // side by side, horizontal one above the other.
                Assert.NotEqual(w[0].Location, w[1].Location);
                Ui.Click(m, "verticalToolStripMenuItem");
                Assert.Equal(w[0].Top, w[1].Top);
                Assert.NotEqual(w[0].Left, w[1].Left);
                Ui.Click(m, "horizontalToolStripMenuItem");
                Assert.Equal(w[0].Left, w[1].Left);
                Assert.NotEqual(w[0].Top, w[1].Top);
            });
        }

        [Fact]
        public void WhatTheTablesHoldIsOfferedInThePluWindow()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                main m = Ui.Main(ui);
                Weight w = Ui.Menu<Weight>(m, "weightToolStripMenuItem");
                Ui.Bar(Ui.Get<controlbar>(w, "controlbar1"), "Append");
                // The appended row follows the rows already in the weight table, so it sits at
                // index 5.
                Type(Grid(w), 5, "WeightName", "box");
                Ui.Bar(Ui.Get<controlbar>(w, "controlbar1"), "Save");
                DepartMent d = Ui.Menu<DepartMent>(m, "departmentToolStripMenuItem");
                Ui.Bar(Ui.Get<controlbar>(d, "controlbar1"), "Append");
                Type(Grid(d), 2, "DepartmentName", "Cheese");
                Ui.Bar(Ui.Get<controlbar>(d, "controlbar1"), "Save");

                PLUEdit p = Ui.Menu<PLUEdit>(m, "pLUToolStripMenuItem");
                // The PLU window's unit list includes the weight just saved.
                Assert.Contains("box", Ui.Get<ComboBox>(p, "WeightUnitEdt").Items.Cast<UnitWeightItem>().Select(i => i.Caption));
                Ui.Bar(Ui.Get<controlbar>(p, "controlbar1"), "Edit");
                LookupTests.Pick(ui, "Cheese");
                Ui.Click(p, "fbutton1");
                // Picking Cheese in the lookup fills the department number field with that
                // department's number.
                Assert.Equal("5", Ui.Get<Control>(p, "DeptNoedt").Text);
            });
        }
    }
}
