/*
 * Moves a PLU between a grid row and the edit form. Getvalue copies each cell into its control,
 * unpacks the flag1, flag2 and flag3 bit fields into check boxes and lists, loads the picture from
 * the Image folder and then the nutrition. CheckValue compares key fields against a row to tell
 * whether edits are pending. SaveNutrition replaces the PLU's nutrition rows in the database, and
 * ConfectGridColumns applies the stored column captions and visibility. Cell and Number read grid
 * cells as invariant-culture text and integers, with 0 for anything that does not parse.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    public partial class PLUEdit : Form
    {
        static string Cell(DataGridViewRow row, string column)
        {
            // Convert.ToString gives an empty string for a null or DBNull value, so callers can
            // compare cells with "" directly.
            return Convert.ToString(row.Cells[column].Value, CultureInfo.InvariantCulture);
        }

        static int Number(DataGridViewRow row, string column)
        {
            int n;
            // Empty, non-numeric or out-of-range text yields 0: "12" gives 12, while "" or "1.5"
            // give 0.
            return int.TryParse(Cell(row, column), out n) ? n : 0;
        }

        /// <summary>
        /// Fills every field from a grid row, with GetValState set meanwhile, and shows the row's
        /// picture and nutrition. A null row (an empty table) leaves the fields as they are.
        /// </summary>
        private void Getvalue(DataGridViewRow row)
        {
            if (row == null || row.Index < 0)
                return;
            // GetValState stays true for the whole fill and is cleared in finally, even if a step
            // throws part-way.
            GetValState = true;
            try
            {
                griditem1 = row;
                PLUNoedt.Text = Cell(row, "PLUNo");
                DeptNoedt.Text = Cell(row, "Department");
                DeptNameedt.Text = Cell(row, "DepartmentName");
                GroupNoedt.Text = Cell(row, "GroupNo");
                edtGroupName.Text = Cell(row, "GroupName");
                Itemcodeedt.Text = Cell(row, "Itemcode");
                Name1edt.Text = Cell(row, "name1");
                Name2edt.Text = Cell(row, "name2");
                Name3edt.Text = Cell(row, "name3");
                // Stored indexes are capped at the last item: labelno 9 with 4 items selects index
                // 3. With an empty list and a non-negative value, the cap is -1, which clears the
                // selection.
                labelNocbx.SelectedIndex = Math.Min(Number(row, "labelno"), labelNocbx.Items.Count - 1);
                AuxlabNocbx.SelectedIndex = Math.Min(Number(row, "Auxlabeno"), AuxlabNocbx.Items.Count - 1);
                barcodetypecbx.SelectedIndex = Math.Min(Number(row, "barcodetype"), barcodetypecbx.Items.Count - 1);
                barcodetypecbx1.SelectedIndex = Math.Min(Number(row, "barcodetype1"), barcodetypecbx1.Items.Count - 1);
                // The empty list is tested first here, and SetWeightUnitId turns the unit text
                // into an index before the same cap.
                WeightUnitEdt.SelectedIndex = WeightUnitEdt.Items.Count == 0 ? -1 : Math.Min(SetWeightUnitId(Cell(row, "weightunit")), WeightUnitEdt.Items.Count - 1);
                Unitpriceedt.Text = Cell(row, "unitprice");
                shelflifeedt.Text = Cell(row, "shelfdays");
                edValiddays.Text = Cell(row, "validdays");
                packagerangeedt.Text = Cell(row, "packagerange");
                packagetypeedt.SelectedIndex = Math.Min(Number(row, "packagetype"), packagetypeedt.Items.Count - 1);
                packageweightedt.Text = Cell(row, "packageweight");
                packagepriceedt.Text = Cell(row, "PackagePrice");
                TextBox[] texts = { Text1edt, Text2edt, text3edt, text4edt, text5edt, text6edt, text7edt, text8edt };
                for (int i = 0; i < texts.Length; i++)
                    texts[i].Text = Cell(row, "Text" + (i + 1));
                // Any discount table number above 0 selects the second choice. 0 or unparsable
                // text selects the first.
                discountcombobox.SelectedIndex = Number(row, "discounttbl") > 0 ? 1 : 0;
                discounttbledt.Text = Cell(row, "discounttbl");
                Discountedt.Text = Cell(row, "discount");
                link1_discount.Text = Cell(row, "link1_discount");
                link2_discount.Text = Cell(row, "link2_discount");

                // In flag1, a cleared bit 1 ticks CheckPowrite, bit 2 picks shelf-life entry index
                // 1, and bits 4, 8 and 16 tick the three print boxes. For example, flag1 = 12
                // leaves CheckPowrite ticked, keeps index 0, and ticks PackedDatePrint and
                // ShelflifePrint.
                int flag1 = Number(row, "flag1"), flag2 = Number(row, "flag2"), flag3 = Number(row, "flag3");
                CheckPowrite.Checked = (flag1 & 1) == 0;
                shelflifeinedt.SelectedIndex = (flag1 & 2) != 0 ? 1 : 0;
                PackedDatePrint.Checked = (flag1 & 4) != 0;
                ShelflifePrint.Checked = (flag1 & 8) != 0;
                ValiddaysPrint.Checked = (flag1 & 16) != 0;
                // flag2 bit 1 << i drives box i of this array, so flag2 = 5 ticks text1printchk
                // and text3printchk.
                CheckBox[] flag2Boxes = { text1printchk, text2printchk, text3printchk, text4printchk, nutrifacenocheck, salemessagecheck, ingredientsnocheck, producteddatecheck };
                for (int i = 0; i < flag2Boxes.Length; i++)
                    flag2Boxes[i].Checked = (flag2 & (1 << i)) != 0;
                TraceabilityFlag.Checked = (flag3 & 1) != 0;
                cbTraceMode.SelectedIndex = (flag3 & 2) != 0 ? 1 : 0;
                cbLimitMode.SelectedIndex = (flag3 & 4) != 0 ? 1 : 0;
                // In flag3, 16 << i gives 16, 32, 64 and 128 for the Text5 to Text8 print boxes.
                CheckBox[] flag3Boxes = { text5printchk, text6printchk, text7printchk, text8printchk };
                for (int i = 0; i < flag3Boxes.Length; i++)
                    flag3Boxes[i].Checked = (flag3 & (16 << i)) != 0;

                tarenoedt.Text = Cell(row, "TareNo");
                icetbledt.Text = Cell(row, "iceTbl");
                TareWeightedt.Text = Cell(row, "TareWeight");
                // The tare choice is 2 when a tare number or ice table is set. Otherwise it is 1
                // when TareWeight is neither empty nor "0", else 0. For example, TareNo 0, iceTbl
                // 0 and TareWeight "0.05" give 1.
                tarecombobox.SelectedIndex = Number(row, "TareNo") > 0 || Number(row, "iceTbl") > 0 ? 2 : (Cell(row, "TareWeight") != "" && Cell(row, "TareWeight") != "0" ? 1 : 0);

                packeddateedt.Text = Cell(row, "PackedDate");
                packedtimeedt.Text = Cell(row, "PackedTime");
                // A produced date of exactly "2000-01-01 00:00" ticks UsePresentSystemTime. Only
                // otherwise is the date parsed into the picker, and an unparsable date leaves the
                // picker unchanged.
                UsePresentSystemTime.Checked = Cell(row, "ProducedDate") == "2000-01-01 00:00";
                DateTime produced;
                if (!UsePresentSystemTime.Checked && DateTime.TryParse(Cell(row, "ProducedDate"), out produced))
                    ProductDatePK.Value = produced;

                Ingredientsnoedt.Text = Cell(row, "IngredientsNo");
                NutrifaceNoedt.Text = Cell(row, "NutriFactNo");
                OriginNoedt.Text = Cell(row, "OriginNo");
                traceabilitynoedt.Text = Cell(row, "Traceability");
                salemessageedt.Text = Cell(row, "SaleMsg");
                limitPrice.Text = Cell(row, "limtMaxUnitpri");
                TraceGroup.Text = Cell(row, "tracegroup");
                salemsgidx = Number(row, "SaleMsgIdx");

                oldimgpath = Cell(row, "img");
                labImg.Text = oldimgpath;
                // The previous bitmap is disposed before replacement so its resources are
                // released.
                if (pictureBox1.Image != null)
                    pictureBox1.Image.Dispose();
                pictureBox1.Image = null;
                // Backslashes become slashes so paths with either separator reduce to the bare
                // file name, which is then looked up under the Image folder. An empty path gives
                // "", which File.Exists rejects.
                string picture = oldimgpath == "" ? "" : Path.Combine(Pub.StartupFile("Image"), Path.GetFileName(oldimgpath.Replace('\\', '/')));
                if (File.Exists(picture))
                    using (FileStream f = File.OpenRead(picture))
                        pictureBox1.Image = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(f));

                // The nutrition fields are cleared before LoadNutri so the previous PLU's values
                // are not left behind.
                descriptionedt.Text = "";
                sersizedt.Text = "";
                serperdt.Text = "";
                nutritionitem1.Clear();
                LoadNutri(PLUNoedt.Text);
            }
            finally
            {
                GetValState = false;
            }
        }

        /// <summary>Whether the fields hold changes that the given row does not have.</summary>
        private bool CheckValue(DataGridViewRow row)
        {
            // With no row, any PLU number in the field counts as a change.
            if (row == null || row.Index < 0)
                return !IsEmpty();
            // Only these eight fields are compared, so edits to other fields alone return false.
            return PLUNoedt.Text != Cell(row, "PLUNo") || Name1edt.Text != Cell(row, "name1") || Name2edt.Text != Cell(row, "name2")
                || Name3edt.Text != Cell(row, "name3") || Itemcodeedt.Text != Cell(row, "Itemcode") || Unitpriceedt.Text != Cell(row, "unitprice")
                || DeptNoedt.Text != Cell(row, "Department") || GroupNoedt.Text != Cell(row, "GroupNo");
        }

        /// <summary>Whether no PLU is shown in the fields.</summary>
        private bool IsEmpty()
        {
            return PLUNoedt.Text.Trim() == "";
        }

        /// <summary>
        /// Writes the PLU's nutrition (plunutritions and plunutritionitem) from the nutrition grid:
        /// the template chosen, its description and serving, and every value.
        /// </summary>
        private void SaveNutrition(string pluNo)
        {
            // Both tables are cleared for the PLU first. Saving with no template number, no grid
            // source or no items therefore leaves the PLU with no nutrition rows.
            db1.PostRows("delete from plunutritions where PLUNo=@p0", pluNo);
            db1.PostRows("delete from plunutritionitem where PLUNo=@p0", pluNo);
            if (NutrifaceNoedt.Text.Trim() == "" || NutritionGridDb.DataSource == null || nutritionitem1.Count == 0)
                return;
            // One header row holds the template id, texts, item count and caption. One item row
            // per value follows, each tagged with the PLU and template id.
            db1.PostRows("insert into plunutritions (id,des,servingSize,servingPer,cnt,PLUNo,caption) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                         NutrifaceNoedt.Text.Trim(), descriptionedt.Text, sersizedt.Text, serperdt.Text, nutritionitem1.Count, pluNo, nutritionitem1.Caption);
            foreach (NutritionItem item in nutritionitem1)
                db1.PostRows("insert into plunutritionitem (elementid,Caption,val,per,Unit,nextTblIdx,PLUNo,id) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)",
                             item.elementid, item.Caption, item.Value, item.per, item.Unit, item.nextTblIdx, pluNo, NutrifaceNoedt.Text.Trim());
        }

        /// <summary>Gives the grid's columns the captions and visibility the column setting keeps.</summary>
        private void ConfectGridColumns()
        {
            foreach (DataGridViewColumn col in dataGridView2.Columns)
            {
                string caption;
                bool visible;
                // A column missing from either dictionary keeps its current caption or visibility.
                if (gridcolumnmanager1.Captions.TryGetValue(col.Name, out caption))
                    col.HeaderText = caption;
                if (gridcolumnmanager1.Visible.TryGetValue(col.Name, out visible))
                    col.Visible = visible;
            }
        }
    }
}
