/*
 * Sets up and drives a PLU editing form: on load it binds a joined PLU query to the grid through
 * bs1, reads the PluSetting rows and weight units, fills fixed-range combo boxes, applies
 * translations and shows the current row. Lookup buttons open a Select popup under the button and
 * write the picked key back into the edit field. The sale message and ingredient dialogs replace
 * their database rows by deleting and then inserting. The nutrition loaders bind base nutrition
 * items, adjusted per PLU, to a grid. Control bar handlers move bs1 and filter, import or export
 * rows, and the GetValState flag makes two combo handlers do nothing while it is set.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LS2.Class;
using System.IO;


namespace LS2
{
    public partial class PLUEdit : System.Windows.Forms.Form
    {
             /// <summary>
             /// Order matters here: the grid source must be bound before Getvalue reads the current
             /// row, and the saved grid layout is applied last, after the data and the columns are
             /// in place.
             /// </summary>
             private void PLUEdit_Load(object sender, EventArgs e)
             {
                 label53.Text ="部门名称" ;
                 
                 DeptNameedt.Enabled = false;
                 edtGroupName.Enabled = false;
                 panel3.Visible = false;

                 // The image folder sits under the program's startup path and is created if it is
                 // missing, so it exists from load on.
                 imgpath = System.Windows.Forms.Application.StartupPath + @"\Image";

                 if (!Directory.Exists(imgpath))
                 {
                     Directory.CreateDirectory(imgpath);
                 }

                 controlbar1.VisibleSearch = true;
                 controlbar1.OpenVisible = true;
                 controlbar1.VisibleSaveAs = true;
                 

                 dataGridView2.AutoGenerateColumns = true;
                 NutritionGridDb.AllowUserToAddRows = false;
                 NutritionGridDb.AllowUserToDeleteRows = false;
                 ds.Clear();
                 // Left joins keep PLUs that have no matching weight, group or department; for
                 // those the joined name columns come back null. The weight unit's name replaces
                 // the numeric code under the alias weightunit.
                 ds = db1.ReadRows(ds, "select a.PLUNo,a.Department,a.GroupNo,a.Itemcode,a.name1,a.name2,a.name3,a.labelno,a.Auxlabeno,a.barcodetype,a.barcodetype1, b.WeightName as weightunit,a.unitprice,a.shelfdays,a.validdays,a.packagerange,a.packagetype,a.packageweight,a.Text1,a.Text2,a.Text3,a.Text4,a.Text5,a.Text6,a.Text7,a.Text8,a.discounttbl,a.flag1,a.flag2,a.TareNo,a.iceTbl,a.ProducedDate,a.PackedDate,a.PackedTime,a.flag3,a.IngredientsNo,a.NutriFactNo,a.OriginNo,a.Traceability,a.discount,a.TareWeight,a.SaleMsg,a.link1_discount,a.link2_discount,a.SaleMsgIdx,a.limtMaxUnitpri,a.tracegroup,a.img,a.PackagePrice,c.Groupname as GroupName,d.DepartmentName as DepartmentName from plu a Left join Weight b on a.weightunit = b.WeightNo left join groupitem c on a.GroupNo= c.Groupno left join department d on a.Department = d.DeptNo ");
                 // The grid follows bs1, so the navigation handlers move bs1 and then read
                 // dataGridView2.CurrentRow.
                 bs1.DataSource = ds.Tables[0];



                 // The same DataSet variable is reused for the PluSetting query, and the settings
                 // list is cleared first so that loading again does not duplicate entries.
                 ds = db1.ReadRows(ds, "select * from PluSetting");
                 this.PluSettingList.Clear();
                 
                 if (ds.Tables[0].Rows.Count > 0)
                 {
                     // Columns are read by position: 0 is the caption, 1 the file type, 2 the
                     // field string and 3 the separator. Convert.ToInt16 throws if column 1 or 3
                     // does not hold a number.
                     for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                     {
                         TPluSetting TPs = new TPluSetting();
                         TPs.Caption = ds.Tables[0].Rows[i][0].ToString();
                         TPs.fFileType = Convert.ToInt16(ds.Tables[0].Rows[i][1].ToString());
                         TPs.FieldString = ds.Tables[0].Rows[i][2].ToString();
                         TPs.fSeparateChar = Convert.ToInt16(ds.Tables[0].Rows[i][3].ToString());
                         PluSettingList.Add(TPs);
                     }

                 }



                 this.WeightUnitEdt.Items.Clear();
                 // The combo holds UnitWeightItem objects and shows their Caption; SetWeightUnitId
                 // and GetWeightUnitId depend on the items keeping this order.
                 unitweight1.Load();
                 for (int i = 0; i < unitweight1.Count; i++)
                 {
                     WeightUnitEdt.Items.Add(unitweight1[i]);
                 }
                 this.WeightUnitEdt.DisplayMember = "Caption" ;

                 controldata(ControlOption.CLOSE);

                 ConfectGridColumns();
                 fManager.Load();

                 // Translations are cleared and then applied to the context menu and to the whole
                 // form.
                 Pub.translate1.Clear();
                 Pub.translate1.Execute(contextMenuStrip1);
                 Pub.translate1.Execute(this);

               


                 barcodetypecbx.Items.Clear();
                 barcodetypecbx1.Items.Clear();

                 // There are 251 entries, 0 through 250, so an entry's index equals its value,
                 // e.g. index 13 holds "13".
                 for (int i = 0; i < 251; i++)
                 {
                     barcodetypecbx.Items.Add(i.ToString());
                     barcodetypecbx1.Items.Add(i.ToString());
                 }

                 labelNocbx.Items.Clear();
                 AuxlabNocbx.Items.Clear();

                 // Label numbers run 0 through 32, which is 33 entries whose index equals their
                 // value.
                 for (int i = 0; i < 33; i++)
                 {
                     labelNocbx.Items.Add(i.ToString());
                     AuxlabNocbx.Items.Add(i.ToString());
                 }

                 cbTraceMode.Visible = false;
                 label50.Visible = false;

                 tabControl2.Visible = false;
                 tabControl2.Enabled = false;

                 openFileDialog1.FileName = "";

                 // CurrentRow is null when the grid has no current cell, for example on an empty
                 // table, and it is passed on as it is.
                 DataGridViewRow dr = dataGridView2.CurrentRow;
                 Getvalue(dr);


                 Pub.LoadGridConfig(this.dataGridView2, "PLUGrid.txt");
             }

            #region 字典函数

            /// <summary>
            /// Returns the index of the first item whose trimmed Caption equals the trimmed
            /// argument, e.g. " kg " matches an item "kg". When nothing matches, the result is 4.
            /// The caption must not be null, because Trim is called on it.
            /// </summary>
            private int SetWeightUnitId(string caption)
            {
                
                for (int i = 0; i < WeightUnitEdt.Items.Count; i++)
                {
                    UnitWeightItem uitem = (UnitWeightItem)WeightUnitEdt.Items[i];
                    if (uitem.Caption.Trim() == caption.Trim())
                    {
                        return i;
                    }
                }
                
                return 4;
            }

            /// <summary>
            /// With nothing selected, SelectedIndex is -1, the indexer throws, and the catch
            /// returns 0.
            /// </summary>
            private int GetWeightUnitId()
            {
                try
                {
                    UnitWeightItem uitem = (UnitWeightItem)WeightUnitEdt.Items[WeightUnitEdt.SelectedIndex];

                    return uitem.Id;
                }
                catch 
                {
                    return 0;
                }

            }

            /// <summary>
            /// The popup is anchored below the button: the button's top-left corner is converted to
            /// screen coordinates and its height is added. A result longer than 2 characters is
            /// split at the first space, e.g. "12 Fruit" gives number "12" and name "Fruit". A
            /// shorter result such as "3" goes into the number field only, and the name field is
            /// left unchanged.
            /// </summary>
            private void button1_Click(object sender, EventArgs e)
            {
                Point p = new Point(0, 0);
                p = this.fbutton1.PointToScreen(p);
                p.Y = p.Y + fbutton1.Height;
                Select sel = new Select();
                string s = sel.execute("DepartmentName", "DeptNo", "select * from DepartMent", p.X, p.Y, this.DeptNoedt.Text, "");


                if (s.Length > 2)
                {
                    this.DeptNoedt.Text = s.Substring(0, s.IndexOf(' '));
                    this.DeptNameedt.Text = s.Substring(s.IndexOf(' ') + 1);
                }
                else
                {
                    this.DeptNoedt.Text = s;
                }


            }


            /// <summary>
            /// Same split rule as the department lookup, applied to the group number and the group
            /// name.
            /// </summary>
            private void button2_Click(object sender, EventArgs e)
            {
                Point p = new Point(0, 0);
                p = this.fbutton2.PointToScreen(p);
                p.Y = p.Y + fbutton2.Height;
                Select sel = new Select();
                string s = sel.execute("GroupName", "GroupNo", "select * from groupitem", p.X, p.Y, this.GroupNoedt.Text, "");

                if (s.Length > 2)
                {
                    this.GroupNoedt.Text = s.Substring(0, s.IndexOf(' '));
                     this.edtGroupName.Text = s.Substring(s.IndexOf(' ') + 1);
                }
                else
                {
                    this.GroupNoedt.Text = s;
                }

                
            }

            /// <summary>
            /// The id serves as both the shown column and the returned value, and the result
            /// replaces the field text as it is.
            /// </summary>
            private void button3_Click(object sender, EventArgs e)
            {
                Point p = new Point(0, 0);
                p = this.button3.PointToScreen(p);
                p.Y = p.Y + button3.Height;
                Select sel = new Select();
                string s = sel.execute("id", "id", "select * from DiscountMain", p.X, p.Y, this.discounttbledt.Text, "");

                this.discounttbledt.Text = s;
            }

            /// <summary>
            /// Text lookups 1 through 4 share one pattern: the header text for that id is read from
            /// TextMsgMaintbl and passed to Select as its last argument, and the items listed are
            /// limited to the same id and sorted by itemid.
            /// </summary>
            private void button5_Click(object sender, EventArgs e)
            {
                Point p = new Point(0, 0);
                p = this.button5.PointToScreen(p);
                p.Y = p.Y + button5.Height;
                Select sel = new Select();
                string s;
                string s1 = db1.GetStr("select headmsg from TextMsgMaintbl where id=1");
                s = sel.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=1 order by itemid", p.X, p.Y, this.Text1edt.Text, s1);

                this.Text1edt.Text = s;
            }

            /// <summary>
            /// Text slot 2; same pattern as slot 1 with id=2.
            /// </summary>
            private void button6_Click(object sender, EventArgs e)
            {
                Point p = new Point(0, 0);
                p = this.button6.PointToScreen(p);
                p.Y = p.Y + button6.Height;
                Select sel = new Select();
                string s;
                string s1 = db1.GetStr("select headmsg from TextMsgMaintbl where id=2");
                s = sel.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=2 order by itemid", p.X, p.Y, this.Text2edt.Text, s1);

                this.Text2edt.Text = s;
            }

            /// <summary>
            /// Text slot 3; same pattern with id=3.
            /// </summary>
            private void button7_Click(object sender, EventArgs e)
            {
                Point p = new Point(0, 0);
                p = this.button7.PointToScreen(p);
                p.Y = p.Y + button7.Height;
                Select sel = new Select();
                string s;
                string s1 = db1.GetStr("select headmsg from TextMsgMaintbl where id=3");
                s = sel.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=3 order by itemid", p.X, p.Y, this.text3edt.Text, s1);

                this.text3edt.Text = s;
            }

            /// <summary>
            /// Text slot 4; same pattern with id=4.
            /// </summary>
            private void button8_Click(object sender, EventArgs e)
            {
                Point p = new Point(0, 0);
                p = this.button8.PointToScreen(p);
                p.Y = p.Y + button8.Height;
                Select sel = new Select();
                string s;
                string s1 = db1.GetStr("select headmsg from TextMsgMaintbl where id=4");
                s = sel.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=4 order by itemid", p.X, p.Y, this.text4edt.Text, s1);

                this.text4edt.Text = s;
            }

            /// <summary>
            /// X comes from the button, but Y is replaced by half the form's height. bOrigin is set
            /// before execute so that the popup can use it.
            /// </summary>
            private void button9_Click(object sender, EventArgs e)
            {
                Point p = new Point(0, 0);
                p = this.button9.PointToScreen(p);
                p.Y = this.Height / 2;
                Select sel = new Select();
                sel.bOrigin = true;
                string s = sel.execute("id", "id", "select id,OriginName from Origin", p.X, p.Y, this.OriginNoedt.Text, "");

                OriginNoedt.Text = s;
            }

            /// <summary>
            /// Nothing opens when the PLU number is blank. The dialog receives the PLU code, and
            /// its PCode is copied back only when the dialog returns OK.
            /// </summary>
            private void button10_Click(object sender, EventArgs e)
            {
                Point p = new Point(0, 0);
                p = this.button10.PointToScreen(p);
                p.Y = this.Height / 2;
                string s = PLUNoedt.Text;
                if (s.Trim() == "") return;
                Traceability traceability1 = new Traceability();
                {
                    traceability1.LFCode = s;
                    traceability1.Left = p.X;
                    traceability1.Top = p.Y;
                    if (traceability1.ShowDialog() == DialogResult.OK)
                    {
                        this.traceabilitynoedt.Text = traceability1.PCode;
                    }
                }


            }

            /// <summary>
            /// The tare number is both shown and returned, and the result replaces the field text.
            /// </summary>
            private void button11_Click(object sender, EventArgs e)
            {
                Point p = new Point(0, 0);
                p = this.button11.PointToScreen(p);
                p.Y = p.Y + button11.Height;
                Select sel = new Select();
                string s = sel.execute("TareNo","TareNo", "select * from taretbl", p.X, p.Y, this.tarenoedt.Text, "");

                tarenoedt.Text = s;
            }

            /// <summary>
            /// Tare numbers are shown but the Tareweight column is returned. An empty result leaves
            /// the field unchanged; otherwise the value is multiplied by 1000, e.g. "0.25" becomes
            /// "250".
            /// </summary>
            private void button12_Click(object sender, EventArgs e)
            {
                Point p = new Point(0, 0);
                p = this.button12.PointToScreen(p);
                p.Y = p.Y + button12.Height;
                Select sel = new Select();
                string s = sel.execute("TareNo","Tareweight", "select * from taretbl", p.X, p.Y, this.icetbledt.Text, "");
                if (string.IsNullOrEmpty(s)) return;
                icetbledt.Text = (Convert.ToDouble(s)*1000).ToString();
            }

            #endregion



            /// <summary>
            /// The second if is the only body of the first, so the save prompt appears only when
            /// editFlag is set and CheckValue passes for the previous row. That check has to run
            /// before last_row is replaced by the newly clicked row.
            /// </summary>
            private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // A Yes answer writes the pending edits through controldata before the grid moves
                // on to the new row.
                if(editFlag)
                if (CheckValue(this.last_row))
                {
                    if (MessageBox.Show(Pub.translate1.GetMsg("SaveAsAsk"), Pub.translate1.GetMsg("MessageBoxTitle"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        controldata(ControlOption.WRITE);
                    }
                }
                last_row = dataGridView2.CurrentRow;

                Getvalue(last_row);
                


            }

            /// <summary>
            /// Cancel runs the REFRESH option of controldata.
            /// </summary>
            private void controlbar1_OnCancel(object sender, EventArgs e)
            {
                controldata(ControlOption.REFRESH);

            }

            /// <summary>
            /// Nothing happens when IsEmpty reports true, and a No answer to the confirmation stops
            /// the delete.
            /// </summary>
            private void controlbar1_OnDelete(object sender, EventArgs e)
            {
                if (IsEmpty()) return;
                if (MessageBox.Show(Pub.translate1.GetMsg("DelAsAsk"), Pub.translate1.GetMsg("MessageBoxTitle"), MessageBoxButtons.YesNo) == DialogResult.No) return;
                controldata(ControlOption.DELETE);
            }

            /// <summary>
            /// Each navigation handler moves bs1, reads the grid's current row, which follows the
            /// binding source, and loads it.
            /// </summary>
            private void controlbar1_OnFirst(object sender, EventArgs e)
            {
                this.bs1.MoveFirst();
                DataGridViewRow dr = dataGridView2.CurrentRow;
                // read first
                Getvalue(dr);
            }

            private void controlbar1_OnLast(object sender, EventArgs e)
            {
                this.bs1.MoveLast();
                DataGridViewRow dr = dataGridView2.CurrentRow;
            // read first
             Getvalue(dr);
            }

            private void controlbar1_OnNext(object sender, EventArgs e)
            {
                this.bs1.MoveNext();
                DataGridViewRow dr = dataGridView2.CurrentRow;
            // read first
            Getvalue(dr);
            }

            private void controlbar1_OnPrevious(object sender, EventArgs e)
            {
                this.bs1.MovePrevious();
                DataGridViewRow dr = dataGridView2.CurrentRow;
            // read first
            Getvalue(dr);
            }

            /// <summary>
            /// Runs the upplu device command through a new Devicedbctl.
            /// </summary>
            private void controlbar1_OnSend(object sender, EventArgs e)
            {
                Devicedbctl dvctl = new Devicedbctl();
                dvctl.execute(QuanotraLs2Dll.tcmdname.upplu);
            }

            /// <summary>
            /// Index 0 allows a direct discount value, sets the table field to "0" and disables the
            /// table lookup. Index 1 zeroes the direct discount and enables button3. The table
            /// field stays disabled in both cases, so only the lookup can fill it. Any other index
            /// changes nothing.
            /// </summary>
            private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
            {
                switch (discountcombobox.SelectedIndex)
                {
                    case 0:
                        discounttbledt.Text ="0";
                        Discountedt.Enabled = true;
                        discounttbledt.Enabled = false;
                        button3.Enabled = false;
                        break;
                    case 1:
                        discounttbledt.Enabled = false;
                        Discountedt.Enabled = false;
                        Discountedt.Text ="0";
                        button3.Enabled = true;
                        break;
                }
            }

            /// <summary>
            /// Trims the text, parses it as a long and returns the plain digits, e.g. " 0012 "
            /// gives "12". Text that is not a number, or null, gives the literal NULL, and in SQL
            /// "= NULL" matches no rows.
            /// </summary>
            private static string SqlNumber(string value)
            {
                long n;
                return long.TryParse((value ?? "").Trim(), out n) ? n.ToString() : "NULL";
            }

            /// <summary>
            /// The PLU's stored index is reused; a blank one counts as 0. A PLU not in the table
            /// gets one more than the highest index in use, e.g. highest 7 gives 8. A blank top
            /// value counts as 0, and an empty table gives 1.
            /// </summary>
            private int GetSaleMessageIdx(string PLUNo)
            {
                DataTable dt1 = new DataTable();
                // ToString of a database null yields "", which is why the blank check below
                // catches missing values.
                dt1 = db1.ReadRows(dt1, "select salemsgidx from plu where pluno = " + SqlNumber(PLUNo));
                if (dt1.Rows.Count > 0)
                {
                    DataRow dr = dt1.Rows[0];
                    string s = dr["salemsgidx"].ToString();
                    return s == "" ? 0 : Convert.ToInt32(s, 10);
                }
                else
                {
                    // Only the first row of the descending sort is read, and it is taken as the
                    // highest index in use.
                    dt1 = db1.ReadRows(dt1, "select salemsgidx from plu order by salemsgidx desc");
                    if (dt1.Rows.Count > 0)
                    {
                        DataRow dr = dt1.Rows[0];
                        string s = dr["salemsgidx"].ToString();
                        int idx = s == "" ? 0 : Convert.ToInt32(s, 10);
                        return idx + 1;
                    }
                    else
                    {
                        return 1;
                    }
                }
            }

            /// <summary>
            /// The dialog's X comes from button10 and its Y is half the form's height. On OK, the
            /// index is looked up before the delete, so a PLU already in the table keeps its stored
            /// index.
            /// </summary>
            private void button13_Click_1(object sender, EventArgs e)
            {
                Point p = new Point(0, 0);
                p = this.button10.PointToScreen(p);
                p.Y = this.Height / 2;
                Salemessage saleMessage1 = new Salemessage();
                
                {
                    saleMessage1.LFCode = PLUNoedt.Text ;
                    saleMessage1.LMessage = this.salemessageedt.Text;
                    saleMessage1.Left = p.X;
                    saleMessage1.Top = p.Y;
                    if (saleMessage1.ShowDialog() == DialogResult.OK)
                    {
                        //save to salemsgx
                        salemsgidx = GetSaleMessageIdx(PLUNoedt.Text);
                        string SqlStr = "delete from SaleMessage where llfcode=" + Pub.QuotedStr(saleMessage1.LFCode);
                        // A delete result of 0 or more counts as success, because a new code has
                        // no rows to remove. The insert must affect at least one row. The text
                        // field is updated only when the insert succeeds; otherwise translated
                        // message 1 is shown.
                        if (db1.DeleteRows(SqlStr) >= 0)
                        {
                            SqlStr = "insert into SaleMessage (llfcode,lines,totallen,caption,idx) values(";
                            SqlStr = SqlStr + Pub.QuotedStr(saleMessage1.LFCode) + "," + saleMessage1.Lines.ToString() + ",";
                            SqlStr = SqlStr + saleMessage1.Totallen.ToString() + "," + Pub.QuotedStr(saleMessage1.LMessage) + "," + salemsgidx.ToString() + ")";
                            if (db1.PostRows(SqlStr) > 0)
                            {
                                this.salemessageedt.Text = saleMessage1.LMessage;
                                return;
                            }
                        }

                        MessageBox.Show(Pub.translate1.GetMsg(1));
                    }
                }

            }

            /// <summary>
            /// Same delete-then-insert pattern as the sale message, but into Ingredients with id
            /// fixed at 0 and no index lookup.
            /// </summary>
            private void button14_Click(object sender, EventArgs e)
            {
                Point p = new Point(0, 0);
                p = this.button10.PointToScreen(p);
                p.Y = this.Height / 2;
                Salemessage saleMessage1 = new Salemessage();
                
                {
                    saleMessage1.LFCode = PLUNoedt.Text;
                    saleMessage1.LMessage = this.Ingredientsnoedt.Text;
                    saleMessage1.Left = p.X;
                    saleMessage1.Top = p.Y;
                    if (saleMessage1.ShowDialog() == DialogResult.OK)
                    {

                        //save to salemsgx
                        string SqlStr = "delete from Ingredients where llfcode=" + Pub.QuotedStr(saleMessage1.LFCode);
                        if (db1.DeleteRows(SqlStr) >= 0)
                        {
                            SqlStr = "insert into Ingredients (llfcode,line,totallen,Msg,id) values(";
                            SqlStr = SqlStr + Pub.QuotedStr(saleMessage1.LFCode) + "," + saleMessage1.Lines.ToString() + ",";
                            SqlStr = SqlStr + saleMessage1.Totallen.ToString() + "," + Pub.QuotedStr(saleMessage1.LMessage) + ",0)";
                            if (db1.PostRows(SqlStr) > 0)
                            {
                                Ingredientsnoedt.Text = saleMessage1.LMessage;
                                return;
                            }
                        }

                        MessageBox.Show(Pub.translate1.GetMsg(1));
                    }
                }
            }

            /// <summary>
            /// The handler does nothing while GetValState is true, so the tare fields keep their
            /// values. Index 0 zeroes and disables every tare input. Index 1 enables only the
            /// manual tare weight and zeroes the number and ice fields. Index 2 zeroes the manual
            /// weight and enables the tare number, the ice field and the tare lookup. Any other
            /// index changes nothing.
            /// </summary>
            private void tarecombobox_SelectedIndexChanged(object sender, EventArgs e)
            {
                if (GetValState) return;
                switch (tarecombobox.SelectedIndex)
                {
                    case 0:
                        TareWeightedt.Text = "0";
                        tarenoedt.Text = "0";
                        icetbledt.Text = "0";
                        TareWeightedt.Enabled = false;
                        tarenoedt.Enabled = false;
                        icetbledt.Enabled = false;
                        button11.Enabled = false;
                        break;
                    case 1:
                        tarenoedt.Text = "0";
                        icetbledt.Text = "0";
                        TareWeightedt.Enabled = true;
                        tarenoedt.Enabled = false;
                        icetbledt.Enabled = false;
                        button11.Enabled = false;
                        break;
                    case 2:
                        TareWeightedt.Text = "0";
                        TareWeightedt.Enabled = false;
                        tarenoedt.Enabled = true;
                        icetbledt.Enabled = true;
                        button11.Enabled = true;
                        break;
                }
            }

            /// <summary>
            /// The grid is unbound first, so a PLU without a nutrition row shows an empty grid. The
            /// id of the first plunutritions row selects the base items. The grid is bound only
            /// when base items exist, and per-PLU rows from plunutritionitem are applied through
            /// Adjust when present.
            /// </summary>
            private void LoadNutri(string pluno)
            {
                DataTable dt1 = new DataTable();
                // A PLU number that is not numeric becomes NULL here, matches no row, and so never
                // reaches the Convert.ToInt32 below.
                DataTable d1 = db1.ReadRows(dt1, "select * from plunutritions where pluno = " + SqlNumber(pluno));
                NutritionGridDb.DataSource = null;
                if (d1.Rows.Count > 0)
                {

                    string id=d1.Rows[0]["id"].ToString();
                    
                    descriptionedt.Text = d1.Rows[0]["des"].ToString();

                    sersizedt.Text = d1.Rows[0]["servingSize"].ToString();
                    serperdt.Text = d1.Rows[0]["servingPer"].ToString();
                    DataTable dt2 = new DataTable();
                    dt2 = db1.ReadRows(dt2, "select * from nutritionitem where id = " + id.ToString());
                    if (dt2.Rows.Count > 0)
                    {
                        nutritionitem1.PLUNo = Convert.ToInt32(pluno, 10);
                        nutritionitem1.Caption = d1.Rows[0]["caption"].ToString();
                        nutritionitem1.Load(dt2);

                        dt2 = db1.ReadRows(dt2, "select * from plunutritionitem where id = " + id.ToString() + " and PLUNo=" + SqlNumber(pluno));
                        if (dt2.Rows.Count > 0)
                        {
                            nutritionitem1.Adjust(dt2);
                        }
                        NutritionGridDb.DataSource = nutritionitem1;
                    }
                }
            }

            /// <summary>
            /// Works like LoadNutri, but the nutrition id is given directly and the caption comes
            /// from the nutritions table. Both the id and the PLU number pass through SqlNumber.
            /// </summary>
            private void ReadNutritionDb(string id, string pluno)
            {
                DataTable dt1 = new DataTable();
                DataTable d1 = db1.ReadRows(dt1, "select * from nutritions where id = " + SqlNumber(id));
                NutritionGridDb.DataSource = null;
                if (d1.Rows.Count > 0)
                {

                    DataTable dt2 = new DataTable();
                    dt2 = db1.ReadRows(dt2, "select * from nutritionitem where id = " + SqlNumber(id));
                    if (dt2.Rows.Count > 0)
                    {
                        nutritionitem1.PLUNo = Convert.ToInt32(pluno, 10);
                        nutritionitem1.Caption = d1.Rows[0]["caption"].ToString();
                        nutritionitem1.Load(dt2);

                        dt2 = db1.ReadRows(dt2, "select * from plunutritionitem where id = " + SqlNumber(id) + " and PLUNo=" + SqlNumber(pluno));
                        if (dt2.Rows.Count > 0)
                        {
                            nutritionitem1.Adjust(dt2);
                        }
                        NutritionGridDb.DataSource = nutritionitem1;
                    }
                }
            }

            /// <summary>
            /// The handler does nothing while GetValState is true. It loads nutrition only when
            /// both the nutrition number and the PLU number are non-blank; otherwise it clears the
            /// grid.
            /// </summary>
            private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
            {
                if (GetValState) return;

                if (NutrifaceNoedt.Text.Trim() != "" && PLUNoedt.Text.Trim() != "")
                {
                    ReadNutritionDb(NutrifaceNoedt.Text, PLUNoedt.Text);
                }
                else
                {
                    NutritionGridDb.DataSource = null;
                }

            }

            //import
            #region 数据导入


            private void fItem_OnPosition(int position, int max, ref bool isTerminal)
            {
                // Forwards import progress to the progress window; isTerminal is passed by
                // reference so the window can set it.
                prgwindow.OnShowPosition(position, max, ref isTerminal);
            }
            /// <summary>
            /// Same delete-then-insert of the Ingredients row as button14_Click, with the same
            /// success checks.
            /// </summary>
            private void OpenIngredients()
            {
                Point p = new Point(0, 0);
                p = this.button10.PointToScreen(p);
                p.Y = this.Height / 2;
                Salemessage saleMessage1 = new Salemessage();

                {
                    saleMessage1.LFCode = PLUNoedt.Text;
                    saleMessage1.LMessage = this.Ingredientsnoedt.Text;
                    saleMessage1.Left = p.X;
                    saleMessage1.Top = p.Y;
                    if (saleMessage1.ShowDialog() == DialogResult.OK)
                    {

                        //save to salemsgx
                        string SqlStr = "delete from Ingredients where llfcode=" + Pub.QuotedStr(saleMessage1.LFCode);
                        if (db1.DeleteRows(SqlStr) >= 0)
                        {
                            SqlStr = "insert into Ingredients (llfcode,line,totallen,Msg,id) values(";
                            SqlStr = SqlStr + Pub.QuotedStr(saleMessage1.LFCode) + "," + saleMessage1.Lines.ToString() + ",";
                            SqlStr = SqlStr + saleMessage1.Totallen.ToString() + "," + Pub.QuotedStr(saleMessage1.LMessage) + ",0)";
                            if (db1.PostRows(SqlStr) > 0)
                            {
                                Ingredientsnoedt.Text = saleMessage1.LMessage;
                                return;
                            }
                        }

                        MessageBox.Show(Pub.translate1.GetMsg(1));
                    }
                }
            }

            #endregion

            /// <summary>
            /// Runs only when fManager holds at least one format. FilterIndex is 1-based, so
            /// subtracting 1 picks the matching FieldItems, e.g. the second filter gives
            /// fManager[1].
            /// </summary>
            private void controlbar1_onOpen(object sender, EventArgs e)
            {
                if (this.fManager.Count > 0)
                {
                    openFileDialog1.Filter = fManager.FilterString;
                    if (openFileDialog1.ShowDialog()== DialogResult.OK)
                    {
                        FieldItems item = this.fManager[openFileDialog1.FilterIndex-1];

                        // The progress window is created only if none exists, and it is closed and
                        // cleared once the import returns.
                        if (prgwindow == null) prgwindow = new Progress();

                        prgwindow.Caption = Pub.systemstringdefine1.IndexOf("Import");
                        prgwindow.Message = Pub.systemstringdefine1.IndexOf("Import plu data...");
                        prgwindow.execute();

                        item.OnPosition += new OnEventPosition(fItem_OnPosition);
                        
                        // The extension check ignores case, so ".xlsx" and ".XLS" both take the
                        // Excel path. Every other extension is read as text.
                        if (Path.GetExtension(openFileDialog1.FileName).ToUpper() == ".XLS" || Path.GetExtension(openFileDialog1.FileName).ToUpper() == ".XLSX")
                            item.ImportFormText(openFileDialog1.FileName,DataTypeOption.excel);
                        else
                        {
                            item.OldDataTxt = false;
                            // OldDataTxt is reset for each text import and set only when the
                            // eighth filter was chosen.
                            if (openFileDialog1.FilterIndex == 8)   // ASCALL
                            {
                                item.OldDataTxt = true;
                            }
                            
                            item.ImportFormText(openFileDialog1.FileName,DataTypeOption.txt);
                        }

                        prgwindow.Close();
                        prgwindow = null;
                     }
                    // The grid is refreshed whenever import formats exist, even if the file dialog
                    // was cancelled.
                    controlbar1_OnRefresh(null, null);
                }
            }

            /// <summary>
            /// An empty search box leaves the filter empty, which clears it. Field 0 matches the
            /// PLU number as text exactly or the item code. Field 1 matches names 1 to 3 by prefix,
            /// e.g. "App" matches "Apple". Any other field value also gives an empty filter.
            /// </summary>
            private void controlbar1_OnMyKeyDown(object sender, KeyEventArgs e)
            {
                string FilterValue = "";
                if (controlbar1.SearchenTextBoxValue != "")
                {
                    switch (controlbar1.SearchenFieldValue)
                    {
                        case 0:
                                FilterValue = "(Convert(PLUNo, 'System.String') = " + Pub.QuotedStr(controlbar1.SearchenTextBoxValue) + ") or (Itemcode = " + Pub.QuotedStr(controlbar1.SearchenTextBoxValue) + ")";
                            break;
                        case 1:
                            FilterValue = "(name1 like " + Pub.QuotedStr(controlbar1.SearchenTextBoxValue + "%") + ") or (name2 like " + Pub.QuotedStr(controlbar1.SearchenTextBoxValue + "%") + ") or (name3 like " + Pub.QuotedStr(controlbar1.SearchenTextBoxValue + "%") + ")";
                            break;
                    }
                }
                // If bs1 rejects the filter expression, the exception is swallowed.
                try
                {
                    bs1.Filter = FilterValue;
                }
                catch
                {
                    return;
                }
            }
        
                        
            /// <summary>
            /// Only on OK are the column settings reloaded and applied to the grid again.
            /// </summary>
            private void controlbar1_OnSetting(object sender, EventArgs e)
            {
                Columnsetting childForm = new Columnsetting();
                if (  childForm.Execute(dataGridView2,griditem1,gridcolumnmanager1) == DialogResult.OK)
                {
                    gridcolumnmanager1.Load();
                    ConfectGridColumns();
                }
            }

            private void PLUEdit_FormClosing(object sender, FormClosingEventArgs e)
            {

            }

            /// <summary>
            /// Both filter choices are written by Pub.SaveText from the grid's contents.
            /// </summary>
            private void controlbar1_OnSaveAs(object sender, EventArgs e)
            {
                SaveFileDialog sfid = new SaveFileDialog();
                sfid.Filter = "PLU File(*.txt)|*.txt|PLU File(*.xls)|*.xls";

                if (sfid.ShowDialog()== DialogResult.OK)
                {
                    Pub.SaveText(sfid.FileName, this.dataGridView2);

                }
            }

            /// <summary>
            /// A double click puts the control bar into edit mode.
            /// </summary>
            private void dataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
                controlbar1.Edit();
            }

            /// <summary>
            /// m_row holds the current grid row, or null when the grid has no rows.
            /// </summary>
            private void toolStripMenuItem1_Click(object sender, EventArgs e)
            {
  

                if (this.dataGridView2.RowCount >0)
                {
                    m_row = dataGridView2.CurrentRow;
                }
                else
                {
                    m_row = null;
                }
                
               

            }
    }
}
