/*
 * Gives the PLU editor form its bulk operations on the rows selected in dataGridView2, plus a few
 * small form behaviours. The batch edit and batch delete handlers build SQL text by joining
 * strings, and they check numeric pieces with SqlNumber first. Both set BatchFlag while they work,
 * then clear it and reload through controlbar1_OnRefresh in a finally block. The context menu's
 * Paint handler decides which of these actions are enabled. The rest of the file holds text
 * message pickers, discount field toggles, the tab close mark with its hit test, and grid layout
 * saving.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Data.SqlClient;
using System.Windows.Forms;
using LS2.Class;
using LS2.Properties;
namespace LS2
{
    public partial class PLUEdit : Form
    {
        /// <summary>
        /// Shows the batchEdit dialog, which fills exupsqlstm with the SET clause. Each selected
        /// row gets that UPDATE, and child tables are rewritten only for rows where the update
        /// reported at least one affected row.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            string exupsqlstm = "";
            string pluNo = "";
            batchEdit batchfrm = new batchEdit();
            if (batchfrm.execute(ref exupsqlstm))
            {
                DataGridViewRow row = null;
                // The finally block clears BatchFlag and reloads even when an exception stops the
                // loop partway, but statements already posted for earlier rows are not undone
                // here.
                BatchFlag = true;
                try
                {
                    string stmt = "";
                    for (int i = 0; i < dataGridView2.SelectedRows.Count; i++)
                    {
                        row = dataGridView2.SelectedRows[i];
                        stmt = "update plu set ";
                        stmt += exupsqlstm;
                        // SqlNumber throws FormatException for a Pluno such as "12a", and that
                        // ends the whole batch through the finally block.
                        stmt = stmt + " where pluNo=" + SqlNumber(row.Cells["Pluno"].Value);
                        if (db1.PostRows(stmt) > 0)
                        {
                            // A chosen nutrition face replaces this PLU's nutrition header and all
                            // its items. The deletes run first, so the PLU ends up with exactly
                            // the dialog's set and old and new rows never mix.
                            if (batchfrm.NutrifaceNoedt.SelectedIndex >= 0)
                            {
                                pluNo = SqlNumber(row.Cells["Pluno"].Value);
                                string nutrifaceNo = SqlNumber(batchfrm.NutrifaceNoedt.Text);
                                stmt = "";
                                db1.DeleteRows("delete from plunutritions where PLUNo=" + pluNo);
                                db1.DeleteRows("delete from plunutritionitem where PLUNo=" + pluNo);
                                // cnt stores the dialog grid's row count. For example, face 3 with
                                // five grid rows gives one header with cnt 5, and the loop below
                                // inserts five item rows whose id is 3.
                                stmt = "insert into plunutritions (id,des,servingSize,servingPer,cnt,PLUNo) Values(" + nutrifaceNo + "," + Pub.QuotedStr(batchfrm.descriptionedt.Text) + "," + Pub.QuotedStr(batchfrm.sersizedt.Text) + "," + Pub.QuotedStr(batchfrm.serperdt.Text) + "," + batchfrm.NutritionGridDb.RowCount.ToString() + "," + pluNo + ")";
                                db1.PostRows(stmt);
                                for (int j = 0; j < batchfrm.NutritionGridDb.RowCount; j++)
                                {
                                    DataGridViewRow nutrow = batchfrm.NutritionGridDb.Rows[j];
                                    // Cells 0 to 5 map in order to elementid, Caption, val, per,
                                    // Unit and nextTblIdx. A null Caption or Unit cell throws on
                                    // ToString.
                                    stmt = "insert into plunutritionitem (elementid,Caption,val,per,Unit,nextTblIdx,PLUNo,id) Values(" + SqlNumber(nutrow.Cells[0].Value) + "," + Pub.QuotedStr(nutrow.Cells[1].Value.ToString()) + "," + SqlNumber(nutrow.Cells[2].Value) + "," + SqlNumber(nutrow.Cells[3].Value) + ",";
                                    stmt = stmt + Pub.QuotedStr(nutrow.Cells[4].Value.ToString()) + ",";
                                    stmt = stmt + SqlNumber(nutrow.Cells[5].Value) + ",";
                                    stmt = stmt + pluNo + "," + nutrifaceNo + ")";
                                    db1.PostRows(stmt);
                                }
                            }
                            // Ingredients are keyed by llfcode holding the PLU number as a quoted
                            // string, and id is always written as 0.
                            if (batchfrm.checkBox39.Checked)//update Ingredients
                            {
                                // Raw cell text is used here rather than SqlNumber, because the
                                // value is passed through Pub.QuotedStr.
                                pluNo = row.Cells["Pluno"].Value.ToString();
                                stmt = "delete from Ingredients where llfcode=" + Pub.QuotedStr(pluNo);
                                // A negative result from DeleteRows skips the insert, so the old
                                // row may be gone with no new one written.
                                if (db1.DeleteRows(stmt) >= 0)
                                {
                                    stmt = "insert into Ingredients (llfcode,line,totallen,Msg,id) values(" + Pub.QuotedStr(pluNo) + "," + batchfrm.m_ingredient.line.ToString() + ",";
                                    stmt = stmt + batchfrm.m_ingredient.total.ToString() + "," + Pub.QuotedStr(batchfrm.m_ingredient.msg) + ",0)";
                                    db1.PostRows(stmt);
                                }
                            }
                            if (batchfrm.checkBox40.Checked)// sale messgae
                            {
                                pluNo = row.Cells["Pluno"].Value.ToString();
                                stmt = "delete from SaleMessage where llfcode=" + Pub.QuotedStr(pluNo);
                                if (db1.DeleteRows(stmt) >= 0)
                                {
                                    // The index is looked up after this PLU's old sale message is
                                    // deleted, and the result is kept in the salemsgidx field.
                                    salemsgidx = GetSaleMessageIdx(pluNo);
                                    stmt = "insert into SaleMessage (llfcode,lines,totallen,caption,idx) values(" + Pub.QuotedStr(pluNo) + "," + batchfrm.m_saleinfo.line.ToString() + ",";
                                    stmt = stmt + batchfrm.m_saleinfo.total.ToString() + "," + Pub.QuotedStr(batchfrm.m_saleinfo.msg) + "," + salemsgidx.ToString() + ")";
                                    db1.PostRows(stmt);
                                }
                            }
                            // Traceability needs both the check box and a non-empty traceability
                            // number, and unlike the two blocks above, the insert runs whatever
                            // the delete returns.
                            if (batchfrm.checkBox38.Checked && batchfrm.traceabilitynoedt.Text!= "")
                            {
                                pluNo = row.Cells["Pluno"].Value.ToString();
                                stmt = "delete from Traceability where llfcode=" + Pub.QuotedStr(pluNo);
                                db1.DeleteRows(stmt);
                                stmt = "insert into Traceability (llfcode,pcode,BornCountryTblIdx,BredCountryTblIdx,SlaughterhouseTblIdx,CuttingHallTblIdx,flag,tracedate) values(";
                                stmt = stmt + Pub.QuotedStr(pluNo) + ",";
                                stmt = stmt + Pub.QuotedStr(batchfrm.m_traceinfo.pcode) + ",";
                                // Each table index must parse as a number, or SqlNumber throws and
                                // the batch stops.
                                stmt = stmt + SqlNumber(batchfrm.m_traceinfo.BornCountryTblIdx) + ",";
                                stmt = stmt + SqlNumber(batchfrm.m_traceinfo.BredCountryTblIdx) + ",";
                                stmt = stmt + SqlNumber(batchfrm.m_traceinfo.SlaughterhouseTblIdx) + ",";
                                stmt = stmt + SqlNumber(batchfrm.m_traceinfo.CuttingHallTblIdx) + ",";
                                stmt = stmt + SqlNumber(batchfrm.m_traceinfo.flag) + ",";
                                stmt = stmt + Pub.QuotedStr(batchfrm.m_traceinfo.tracedate) + ")";
                                db1.PostRows(stmt);
                            }
                        }
                    }
                }
                finally
                {
                    BatchFlag = false;
                    controlbar1_OnRefresh(null, null);
                }
            }
        }

        /// <summary>
        /// Recomputed on every paint of the menu. Items 1, 2 and 4 require exactly one row, more
        /// than one row and more than one row selected. Item 3 requires that m_row is set and still
        /// present in the grid.
        /// </summary>
        private void contextMenuStrip1_Paint(object sender, PaintEventArgs e)
        {
            toolStripMenuItem1.Enabled = dataGridView2.SelectedRows.Count == 1;
            toolStripMenuItem2.Enabled = dataGridView2.SelectedRows.Count > 1;
            toolStripMenuItem3.Enabled = m_row != null && dataGridView2.Rows.Contains(m_row);
            toolStripMenuItem4.Enabled = dataGridView2.SelectedRows.Count > 1;
        }

        /// <summary>
        /// Opens the edit panel for m_row. AppendFlag is set and the controls are put in BROWSE
        /// mode before Getvalue fills them.
        /// </summary>
        private void toolStripMenuItem3_Click_1(object sender, EventArgs e)
        {
            controlbar1.SetEditStatus();
            AppendFlag = true;
            controldata(ControlOption.BROWSE);
            this.panel3.Visible = true;
            Getvalue(m_row);
        }

        /// <summary>
        /// Deletes the selected PLUs together with their Ingredients and SaleMessage rows. This
        /// handler leaves plunutritions, plunutritionitem and Traceability untouched.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = null;
            try
            {
                BatchFlag = true;
                string stmt = "";
                // When every row of the bound DataTable is selected, the unfiltered deletes below
                // empty all three tables, including rows that have no matching grid row. The cast
                // throws if bs1.DataSource is not a DataTable.
                if (dataGridView2.SelectedRows.Count == ((System.Data.DataTable)bs1.DataSource).Rows.Count)
                {
                    stmt = "delete from plu" ;
                    db1.DeleteRows(stmt);
                    stmt = "delete from Ingredients";
                    db1.DeleteRows(stmt);
                    stmt = "delete from SaleMessage";
                    db1.DeleteRows(stmt);
                }
                else
                {
                    // Otherwise each selected row is deleted one by one, and a non-numeric pluno
                    // throws FormatException and stops the loop.
                    for (int i = 0; i < dataGridView2.SelectedRows.Count; i++)
                    {
                        row = dataGridView2.SelectedRows[i];
                        stmt = "delete from plu where pluno=" + SqlNumber(row.Cells["pluno"].Value);
                        db1.DeleteRows(stmt);
                        stmt = "delete from Ingredients where llfcode=" + SqlNumber(row.Cells["pluno"].Value);
                        db1.DeleteRows(stmt);
                        stmt = "delete from SaleMessage where llfcode=" + SqlNumber(row.Cells["pluno"].Value);
                        db1.DeleteRows(stmt);
                    }
                }
            }
            finally
            {
                BatchFlag = false;
                controlbar1_OnRefresh(null, null);
            }
        }

        /// <summary>
        /// Message pickers for text message group 5. The three handlers that follow repeat this for
        /// groups 6, 7 and 8. The list opens at the button's screen X, and Y is set to half the
        /// form's height. The group's headmsg is passed as the header and the current text as the
        /// starting value.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button15.PointToScreen(pt);
            pt.Y = this.Height / 2;
            Select f = new Select();
            string strItem = db1.GetStr("select headmsg from TextMsgMaintbl where id=5");
            string retstr = f.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=5 order by itemid", pt.X, pt.Y, text5edt.Text, strItem);
            // Whatever Select returns replaces the field's text.
            text5edt.Text = retstr;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button4.PointToScreen(pt);
            pt.Y = this.Height / 2;
            Select f = new Select();
            string strItem = db1.GetStr("select headmsg from TextMsgMaintbl where id=6");
            string retstr = f.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=6 order by itemid", pt.X, pt.Y, text6edt.Text, strItem);
            text6edt.Text = retstr;
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button2.PointToScreen(pt);
            pt.Y = this.Height / 2;
            Select f = new Select();
            string strItem = db1.GetStr("select headmsg from TextMsgMaintbl where id=7");
            string retstr = f.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=7 order by itemid", pt.X, pt.Y, text7edt.Text, strItem);
            text7edt.Text = retstr;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button1.PointToScreen(pt);
            pt.Y = this.Height / 2;
            Select f = new Select();
            string strItem = db1.GetStr("select headmsg from TextMsgMaintbl where id=8");
            string retstr = f.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=8 order by itemid", pt.X, pt.Y, text8edt.Text, strItem);
            text8edt.Text = retstr;
        }

        /// <summary>
        /// Handling DataError replaces the grid's default error dialog with translated message 8.
        /// </summary>
        private void NutritionGridDb_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Pub.translate1.GetMsg(8));
            e.Cancel = true;
        }

        private void discountcombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While GetValState is false, changes of the selection are ignored.
            if (!GetValState)
                return;
            // Index 0 enables only the fixed discount field, and index 1 enables only the discount
            // table field and button3. Each choice clears the other field's text. Any other index
            // disables all three and clears nothing.
            discounttbledt.Enabled = discountcombobox.SelectedIndex == 1;
            button3.Enabled = discountcombobox.SelectedIndex == 1;
            Discountedt.Enabled = discountcombobox.SelectedIndex == 0;
            if (discountcombobox.SelectedIndex == 0)
                discounttbledt.Text = "";
            if (discountcombobox.SelectedIndex == 1)
                Discountedt.Text = "";
        }

        private void LabExPrint_Click(object sender, EventArgs e)
        {
        }

        private void button16_Click(object sender, EventArgs e)
        {
            if (openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                // PictureBox.Load throws if the file cannot be read as an image. In that case the
                // label and visibility are not updated.
                pictureBox1.Load(openFileDialog2.FileName);
                labImg.Text = openFileDialog2.FileName;
                pictureBox1.Visible = true;
            }
        }

        private void nutrifacenocheck_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void PLUEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the grid's column layout to PLUGrid.txt when the form closes.
            Pub.SaveGridConfig(dataGridView2, "PLUGrid.txt");
        }

        

        /// <summary>
        /// Returns the text unchanged, surrounding whitespace included, once it parses as a decimal
        /// under invariant culture. Only a sign, a decimal point and leading or trailing whitespace
        /// are allowed. For example " -12.5 " passes as is, while "1,000" and "1e3" throw
        /// FormatException.
        /// </summary>
        private static string SqlNumber(object value)
        {
            string text = Convert.ToString(value);
            decimal number;
            if (!decimal.TryParse(text, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                throw new FormatException(text);
            return text;
        }

        /// <summary>
        /// Left and top edges are inside the rectangle, right and bottom edges are outside. For the
        /// close mark (1,3,10,10), X from 1 to 10 and Y from 3 to 12 count as hits.
        /// </summary>
        public bool PtInRect(Point P, Rectangle Rect)
        {
            return ((P.X >= Rect.Left) && (P.X < Rect.Right) && (P.Y >= Rect.Top) &&
                    (P.Y < Rect.Bottom));
        }

        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The drawing resets closeRect to a fixed box each time, and tabControl1_MouseDown
            // hit-tests against this shared field.
            closeRect = new Rectangle(1, 3, 10, 10);
            e.Graphics.DrawImage(Resources.Close, closeRect);
            if (isCloseSelected)
            {
                using (Pen p = new Pen(Color.BlueViolet))
                    e.Graphics.DrawRectangle(p, closeRect);
            }
            StringFormat sf = new StringFormat();

            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center; //设置从中心绘制

            // Each call redraws every tab caption, centred in black within its tab rectangle.
            for (int i = 0; i < tabControl1.TabCount; i++)
            {
                TabPage tabPage = tabControl1.TabPages[i];

                tabTextArea = tabControl1.GetTabRect(i);

                using (SolidBrush foreBrush = new SolidBrush(Color.Black))
                    e.Graphics.DrawString(tabPage.Text, tabPage.Font, foreBrush, tabTextArea, sf);
            } 
            sf.Dispose();
            
        }

        private void tabControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)//鼠标点击左键处理
            {
                // A left click inside closeRect hides the edit panel and clears the highlight, but
                // leaves the selected tab as it is.
                if (PtInRect(new Point(e.X, e.Y), closeRect))
                {
                    isCloseSelected = false;
                    panel3.Visible = false;
                }
            }
        }
        private void PLUNoedt_Leave(object sender, EventArgs e)
        {
            // An empty PLU number sends the user back to the first tab and refocuses the field.
            if (PLUNoedt.Text == "")
            {
                tabControl1.SelectedTab = tabPage1;
                PLUNoedt.Focus();
            }
        }
        private void tabPage1_Click(object sender, EventArgs e)
        {

        }
        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void UseNowTime_CheckedChanged(object sender, EventArgs e)
        {
            // Checking UsePresentSystemTime disables the production date picker, and unchecking it
            // enables the picker again.
            if (UsePresentSystemTime.Checked == true)
            {
                ProductDatePK.Enabled = false;
            }
            else
            {
                ProductDatePK.Enabled = true;
            }
        }

        private void controlbar1_Load(object sender, EventArgs e)
        {

        }
    }
}
