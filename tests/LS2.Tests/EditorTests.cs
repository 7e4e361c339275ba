/*
 * Runs xUnit checks on the editor windows opened from the main menu: text messages, nutrition
 * templates, discounts, price changes and advertising pictures. Each test starts in its own
 * Ui.Run, opens the window through its menu item with Ui.Menu and works the controlbar buttons
 * with Ui.Bar. Results are checked either by reopening the window or by reading the database
 * directly through Env. Tests that need PLUs call PluTests.Seed first, before the main window is
 * opened.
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
    public class EditorTests
    {
        [Fact]
        public void TextTableHeadingAndLinesAreKeptAndLookedUp()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                main m = Ui.Main(ui);
                TextMessage t = Ui.Menu<TextMessage>(m, "textMessageToolStripMenuItem");
                DataGridView heads = Ui.Get<DataGridView>(t, "dataGridView2");
                DataGridView lines = TableTests.Grid(t);
                controlbar bar = Ui.Get<controlbar>(t, "controlbar1");
                // The heading is typed on row 1, so row 0 stays a heading without lines.
                TableTests.Type(heads, 1, "headmsg", "Storage");
                foreach (string line in new[] { "Keep cool", "Keep dry", "Use within 3 days" })
                {
                    // Append adds an empty line at the end and the text goes into that last row,
                    // so the lines are numbered 1, 2 and 3 in the order they are typed.
                    Ui.Bar(bar, "Append");
                    TableTests.Type(lines, lines.Rows.Count - 1, "msg", line);
                }
                Ui.Bar(bar, "Save");
                t.Close();
                t = Ui.Menu<TextMessage>(m, "textMessageToolStripMenuItem");
                heads = Ui.Get<DataGridView>(t, "dataGridView2");
                // Moving the current cell to a heading loads that heading's lines; the pump lets
                // the selection change run before the grid is read.
                heads.CurrentCell = heads.Rows[1].Cells[1];
                Ui.Pump();
                Assert.Equal("Storage", heads.Rows[1].Cells["headmsg"].Value);
                Assert.Equal("1 Keep cool|2 Keep dry|3 Use within 3 days",
                             string.Join("|", TableTests.Grid(t).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["itemid"].Value + " " + r.Cells["msg"].Value)));
                // Row 0 has no lines, so choosing it must empty the lines grid rather than keep
                // the previous ones.
                heads.CurrentCell = heads.Rows[0].Cells[1];
                Ui.Pump();
                Assert.Empty(TableTests.Grid(t).Rows.Cast<DataGridViewRow>());

                PLUEdit p = Ui.Menu<PLUEdit>(m, "pLUToolStripMenuItem");
                Ui.Bar(Ui.Get<controlbar>(p, "controlbar1"), "Edit");
                // On the third tab of the PLU editor, button6 opens the Select dialog with the
                // heading as its label and the lines in its grid; button2 then closes that dialog.
                Ui.Get<TabControl>(p, "tabControl1").SelectedIndex = 2;
                Ui.Pump();
                string shown = null;
                ui.When<Select>(s =>
                {
                    DataGridView g = Ui.Get<DataGridView>(s, "dataGridView1");
                    shown = Ui.Get<Label>(s, "label1").Text + ": " + string.Join("/", g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["msg"].Value));
                    Ui.Click(s, "button2");
                });
                Ui.Click(p, "button6");
                Assert.Equal("Storage: Keep cool/Keep dry/Use within 3 days", shown);
            });
        }

        [Fact]
        public void ANutritionTemplateIsShownInThePluWindow()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                Env.Exec("insert into nutrelement values (1, 'Energy', 'kJ'), (2, 'Fat', 'g'), (3, 'Salt', 'g')");
                main m = Ui.Main(ui);
                nutritiontempletedit n = Ui.Menu<nutritiontempletedit>(m, "nutritionTempletToolStripMenuItem");
                Ui.Bar(Ui.Get<controlbar>(n, "controlbar1"), "Append");
                TableTests.Type(TableTests.Grid(n), 0, "caption", "Fruit");
                DataGridView items = Ui.Get<DataGridView>(n, "dataGridView2");
                // Each press adds the next element in id order, giving one row each for Energy,
                // Fat and Salt.
                for (int i = 0; i < 3; i++)
                    Ui.Click(n, "button1");
                Assert.Equal("Energy,Fat,Salt", string.Join(",", items.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Caption"].Value)));
                TableTests.Type(items, 0, "val", "250");
                TableTests.Type(items, 2, "val", "0.1");
                // Setting element 3 on row 1 must update its Caption to Salt at once. Row 1 is
                // then set back to element 2, and since it never got a value it is saved as 0.
                items.Rows[1].Cells["elementid"].Value = 3L;
                Assert.Equal("Salt", items.Rows[1].Cells["Caption"].Value);
                items.Rows[1].Cells["elementid"].Value = 2L;
                Ui.Bar(Ui.Get<controlbar>(n, "controlbar1"), "Save");
                Assert.Equal("1:Energy:250|2:Fat:0|3:Salt:0.1",
                             string.Join("|", Env.Rows("select elementid,Caption,val from nutritionitem where id=1 order by elementid").Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray))));

                PLUEdit p = Ui.Menu<PLUEdit>(m, "pLUToolStripMenuItem");
                Ui.Bar(Ui.Get<controlbar>(p, "controlbar1"), "Edit");
                ComboBox box = Ui.Get<ComboBox>(p, "NutrifaceNoedt");
                // The PLU editor offers template id 1 as the string "1". Picking it fills
                // NutritionGridDb with each element's caption and value.
                Assert.Equal(new object[] { "1" }, box.Items.Cast<object>().ToArray());
                box.SelectedIndex = 0;
                DataGridView g = Ui.Get<DataGridView>(p, "NutritionGridDb");
                Assert.Equal("Energy 250|Fat 0|Salt 0.1", string.Join("|", g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Column1"].Value + " " + r.Cells["Column2"].Value)));
            });
        }

        [Fact]
        public void AnElementPickedInARowIsKeptWithItsCaptionAndUnit()
        {
            Ui.Run(ui =>
            {
                // Salt's unit here is mg, not g, so the saved row shows that the unit is copied
                // from the chosen element.
                Env.Exec("insert into nutrelement values (1, 'Energy', 'kJ'), (2, 'Fat', 'g'), (3, 'Salt', 'mg')");
                Env.Exec("insert into nutritions values (1, 'Fruit')");
                main m = Ui.Main(ui);
                nutritiontempletedit n = Ui.Menu<nutritiontempletedit>(m, "nutritionTempletToolStripMenuItem");
                DataGridView items = Ui.Get<DataGridView>(n, "dataGridView2");
                Ui.Click(n, "button1");
                items.CurrentCell = items.Rows[0].Cells["elementid"];
                items.BeginEdit(true);
                // The element cell is edited through its combo box, which lists the captions in id
                // order; index 2 is Salt, which has id 3.
                ComboBox box = (ComboBox)items.EditingControl;
                Assert.Equal("Energy,Fat,Salt", string.Join(",", Enumerable.Range(0, box.Items.Count).Select(i => box.GetItemText(box.Items[i]))));
                box.SelectedIndex = 2;
                // Moving to another cell commits the combo's choice; the cell then shows the
                // caption while keeping the id.
                items.CurrentCell = items.Rows[0].Cells["val"];
                Ui.Pump();
                Assert.Equal("Salt", items.Rows[0].Cells["elementid"].FormattedValue);
                Ui.Bar(Ui.Get<controlbar>(n, "controlbar1"), "Save");
                Assert.Empty(ui.Messages);
                Assert.Equal("1:3:Salt:mg", string.Join("|", Env.Rows("select id,elementid,Caption,Unit from nutritionitem").Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray))));
            });
        }

        [Fact]
        public void EveryDiscountSettingIsKept()
        {
            Ui.Run(ui =>
            {
                main m = Ui.Main(ui);
                DisCount d = Ui.Menu<DisCount>(m, "discountToolStripMenuItem");
                Ui.Bar(Ui.Get<controlbar>(d, "controlbar1"), "Append");
                frmDiscountProc proc = Ui.Get<frmDiscountProc>(d, "discountProc1");
                proc.chkUse.Checked = true;
                proc.rbDiscountOff.Checked = true;
                proc.edtDiscountOff.Text = "10";
                foreach (TextBox box in new[] { proc.edtDiscountOff, proc.edtDiscountAmt })
                {
                    // OnKeyPress is protected, so it is invoked by reflection. A backspace must
                    // pass unchanged and a letter must be dropped by setting its KeyChar to '\0',
                    // in both amount boxes.
                    KeyPressEventArgs backspace = new KeyPressEventArgs('\b'), letter = new KeyPressEventArgs('x');
                    foreach (KeyPressEventArgs key in new[] { backspace, letter })
                        typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(box, new object[] { key });
                    Assert.Equal("\b\0", "" + backspace.KeyChar + letter.KeyChar);
                }
                proc.chkUseDate.Checked = true;
                // Ticking chkUseDate must enable both pickers, or the start and stop values below
                // could not be set.
                Assert.True(proc.dpkStartDate.Enabled && proc.dpkStopDate.Enabled, "the dates cannot be set");
                proc.rbRange.Checked = true;
                proc.dpkStartDate.Value = new DateTime(2027, 1, 4, 8, 0, 0);
                proc.dpkStopDate.Value = new DateTime(2027, 2, 26, 20, 0, 0);
                // chkWeek0 to chkWeek6 are ticked only for days 1 to 5, which reads back as
                // 0111110.
                for (int day = 0; day < 7; day++)
                    ((CheckBox)proc.Controls.Find("chkWeek" + day, true)[0]).Checked = day >= 1 && day <= 5;
                proc.cbxType.SelectedIndex = 5;
                Ui.Bar(Ui.Get<controlbar>(d, "controlbar1"), "Save");
                d.Close();

                d = Ui.Menu<DisCount>(m, "discountToolStripMenuItem");
                proc = Ui.Get<frmDiscountProc>(d, "discountProc1");
                Assert.True(proc.chkUse.Checked);
                Assert.True(proc.rbDiscountOff.Checked);
                Assert.Equal("10", proc.edtDiscountOff.Text);
                Assert.True(proc.chkUseDate.Checked);
                Assert.True(proc.rbRange.Checked);
                Assert.Equal(new DateTime(2027, 1, 4, 8, 0, 0), proc.dpkStartDate.Value);
                Assert.Equal(new DateTime(2027, 2, 26, 20, 0, 0), proc.dpkStopDate.Value);
                Assert.Equal("0111110", string.Concat(Enumerable.Range(0, 7).Select(day => ((CheckBox)proc.Controls.Find("chkWeek" + day, true)[0]).Checked ? "1" : "0")));
                Assert.Equal(5, proc.cbxType.SelectedIndex);
                // The saved Flag column must equal the Flag that the reopened form computes from
                // its controls.
                Assert.Equal(proc.Flag.ToString(), Env.Str("select Flag from DiscountMain where id=1"));
            });
        }

        [Fact]
        public void ChangePriceSavesOnlyPrices()
        {
            Ui.Run(ui =>
            {
                PluTests.Seed();
                main m = Ui.Main(ui);
                changepriceedit c = Ui.Menu<changepriceedit>(m, "changepluprice1");
                DataGridView g = TableTests.Grid(c);
                // Name and PLU number are read-only, so only prices can change in this grid.
                Assert.True(g.Columns["name1"].ReadOnly);
                Assert.True(g.Columns["PLUNo"].ReadOnly);
                TableTests.Type(g, 0, "unitprice", "1.75");
                TableTests.Type(g, 2, "unitprice", "1.05");
                // Text that is not a number raises exactly one message, and CancelEdit discards
                // it, so row 1 keeps its price of 2.25.
                TableTests.Type(g, 1, "unitprice", "two");
                Assert.Single(ui.Messages);
                g.CancelEdit();
                Ui.Bar(Ui.Get<controlbar>(c, "controlbar1"), "Save");
                PLUEdit p = Ui.Menu<PLUEdit>(m, "pLUToolStripMenuItem");
                Assert.Equal("1.75|2.25|1.05", string.Join("|", Ui.Get<DataGridView>(p, "dataGridView2").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["unitprice"].Value)));
                Assert.Equal("Apple", Env.Str("select name1 from PLU where PLUNo=12"));
            });
        }

        [Fact]
        public void AdvertisingPicturesAreAddedToAndDeletedFromTheFolder()
        {
            Ui.Run(ui =>
            {
                // Two 4 by 4 PNG files are written to the temp folder to serve as pictures to add.
                string[] files = new[] { "ls2-ad1.png", "ls2-ad2.png" }.Select(n => Path.Combine(Path.GetTempPath(), n)).ToArray();
                foreach (string f in files)
                    using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(4, 4))
                        b.Save(f, System.Drawing.Imaging.ImageFormat.Png);
                main m = Ui.Main(ui);
                Advertising a = Ui.Menu<Advertising>(m, "advertisingToolStripMenuItem");
                foreach (string f in files)
                {
                    // ChooseFile sets the answer to the next file dialog, so each press of button1
                    // adds one file to the picture folder.
                    ui.ChooseFile(f);
                    Ui.Click(a, "button1");
                }
                ListBox list = Ui.Get<ListBox>(a, "listBox1");
                Assert.Equal(2, list.Items.Count);
                Assert.NotNull(Ui.Get<PictureBox>(a, "pictureBox1").Image);
                list.SelectedItem = "ls2-ad1.png";
                // button2 deletes the selected picture from the folder, from the list and from
                // what pictureManagers reads, leaving only ls2-ad2.png.
                Ui.Click(a, "button2");
                Assert.Equal(new[] { "ls2-ad2.png" }, Directory.GetFiles(Env.At("picture")).Select(Path.GetFileName).ToArray());
                Assert.Equal(new object[] { "ls2-ad2.png" }, list.Items.Cast<object>().ToArray());
                Assert.Equal(new[] { "ls2-ad2.png" }, new pictureManagers().Select(x => x.Picname).ToArray());
            });
        }
    }
}
