/*
 * Carries the PLU edit form's record actions: saving, clearing, enabling, reloading and deleting
 * PLU rows. controldata switches on a ControlOption. WRITE checks the numeric fields, packs
 * checkboxes into three flag bytes, copies any picture into the image folder, and builds an INSERT
 * or UPDATE statement depending on AppendFlag. It then posts that statement through db1. The
 * toolbar handlers set AppendFlag and editFlag before calling controldata, and BatchFlag decides
 * whether nutrition saving, grid refresh and the toolbar's SaveOk run. controlbar1_OnRefresh
 * reloads the shared dataset and reselects the row remembered in curLine.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>
    /// PLU
    /// </summary>
    public partial class PLUEdit : Form
    {
        /// <summary>
        /// controldata
        /// </summary>
        private void controldata(ControlOption mode)
        {
            string sql_c;
            byte flag1, flag2,flag3;
            int barcodetype,index;
            string imgpathfile;

            // Each mode ends by calling Pub.IsControlsEnabled with the same mode, except DELETE.
            // WRITE skips that call when validation or posting fails, so the form stays in edit
            // state and the user can correct the input.
            switch (mode)
            {
                case ControlOption.WRITE:
                    sql_c = "";
                    flag1 = 0;
                    flag2 = 0;
                    flag3 = 0;
                    barcodetype = barcodetypecbx.Items.IndexOf(barcodetypecbx.Text);
                    index = barcodetypecbx.SelectedIndex;
                    // Reselects each barcode combo from its typed text. A text not found in the
                    // item list gives -1, which the next two lines turn into index 0. The stored
                    // barcode type is therefore the position of the item in the list, so
                    // reordering the combo items changes the saved numbers.
                    barcodetypecbx.SelectedIndex = barcodetypecbx.Items.IndexOf(barcodetypecbx.Text);
                    barcodetypecbx1.SelectedIndex = barcodetypecbx1.Items.IndexOf(barcodetypecbx1.Text);
                    if (barcodetypecbx.SelectedIndex < 0) barcodetypecbx.SelectedIndex = 0;
                    if (barcodetypecbx1.SelectedIndex < 0) barcodetypecbx1.SelectedIndex = 0;

                    // flag2 collects eight print switches, one bit each, from value 1 up to 128.
                    // For example, text1 and text3 checked with everything else clear gives 1 | 4
                    // = 5.
                    if (text1printchk.Checked)
                    {
                        flag2 |= 1;
                    }
                    if (text2printchk.Checked)
                    {
                        flag2 |= 2;
                    }
                    if (text3printchk.Checked)
                    {
                        flag2 |= 4;
                    }
                    if (text4printchk.Checked)
                    {
                        flag2 |= 8;
                    }
                    if (nutrifacenocheck.Checked)
                    {
                        flag2 |= 16;
                    }
                    if (salemessagecheck.Checked)
                    {
                        flag2 |= 32;
                    }
                    if (ingredientsnocheck.Checked)
                    {
                        flag2 |= 64;
                    }
                    if (producteddatecheck.Checked)
                    {
                        flag2 |= 128;
                    }

                    // Bit 1 of flag1 is set when the box is unchecked, the opposite of the other
                    // bits. A new record has CheckPowrite cleared, so flag1 starts with bit 1 set.
                    if (!CheckPowrite.Checked)
                    {
                        flag1 |= 1;
                    }
                    // Only the second entry of the shelf-life unit combo sets bit 2. Any other
                    // index, including -1, leaves it clear.
                    if (shelflifeinedt.SelectedIndex == 1)
                    {
                        flag1 |= 2;
                    }
                    if (PackedDatePrint.Checked)
                    {
                        flag1 |= 4;
                    }
                    if (ShelflifePrint.Checked)
                    {
                        flag1 |= 8;
                    }
                    if (ValiddaysPrint.Checked)
                    {
                        flag1 |= 16;
                    }
                    // flag3 uses bits 1, 2 and 4 for traceability and the two mode combos, and
                    // bits 16 to 128 for text5 to text8. For example, traceability on with text5
                    // printed gives 1 | 16 = 17.
                    if (TraceabilityFlag.Checked)
                    {
                        flag3 = 1;
                    }
                    if (cbTraceMode.SelectedIndex == 1)
                    {
                        flag3 |= 2;
                    }
                    if (cbLimitMode.SelectedIndex == 1)
                    {
                        flag3 |= 4;
                    }
                    if (text5printchk.Checked)
                    {
                        flag3 |= (byte)(1 << 4);
                    }
                    if (text6printchk.Checked)
                    {
                        flag3 |= (byte)(1 << 5);
                    }
                    if (text7printchk.Checked)
                    {
                        flag3 |= (byte)(1 << 6);
                    }
                    if (text8printchk.Checked)
                    {
                        flag3 |= (byte)(1 << 7);
                    }

                    // Price fields have commas turned into dots before the check. IsNumberOrEmpty
                    // parses with the invariant culture, so "1,25" only passes after it becomes
                    // "1.25". The insert and update code repeats the same replacement so the SQL
                    // gets a dot decimal.
                    string[] numericFields =
                    {
                        PLUNoedt.Text, DeptNoedt.Text, GroupNoedt.Text,
                        Unitpriceedt.Text.Replace(',', '.'), discounttbledt.Text,
                        Text1edt.Text, Text2edt.Text, text3edt.Text, text4edt.Text,
                        text5edt.Text, text6edt.Text, text7edt.Text, text8edt.Text,
                        OriginNoedt.Text, NutrifaceNoedt.Text, packeddateedt.Text, packedtimeedt.Text,
                        shelflifeedt.Text, edValiddays.Text, tarenoedt.Text, icetbledt.Text,
                        packageweightedt.Text, packagerangeedt.Text, Discountedt.Text, TareWeightedt.Text,
                        limitPrice.Text.Replace(',', '.'), packagepriceedt.Text.Replace(',', '.')
                    };
                    // One bad field rejects the whole save with message 1 before any file is
                    // copied or SQL is built. Empty fields pass here and are written as 0 further
                    // down.
                    if (!numericFields.All(IsNumberOrEmpty))
                    {
                        MessageBox.Show(Pub.translate1.GetMsg(1));
                        return;
                    }
                    
                    imgpathfile = labImg.Text;
                    if (imgpathfile != "")
                    {
                        // The stored picture is renamed after the PLU number and keeps the file's
                        // extension. For example, "C:\pics\apple.jpg" with PLU 12 becomes
                        // imgpath\12.jpg; a name with no extension gives imgpath\12.
                        imgpathfile = imgpath + "\\" + PLUNoedt.Text + Path.GetExtension(imgpathfile);
                    }

                    // AppendFlag selects INSERT for a new record, set by controlbar1_OnAppend, and
                    // UPDATE for an existing one, cleared by controlbar1_OnEdit and REFRESH.
                    if (AppendFlag == true)
                    {
                        if (imgpathfile != "")
                        {
                            // The copy overwrites any file of the same name. The img column then
                            // gets only the bare name and extension, for example "12.jpg", not the
                            // folder path.
                            File.Copy(labImg.Text, imgpathfile, true);
                            imgpathfile = PLUNoedt.Text + Path.GetExtension(labImg.Text);
                        }

                        // The values below are appended in exactly the order of this column list.
                        // A column added or moved here needs its value moved to the same position.
                        sql_c = "insert into PLU (PLUNo,Department,GroupNo,Itemcode,name1,name2,name3,unitprice,discounttbl,barcodetype,labelno,Auxlabeno,Text1,Text2,Text3,Text4,Text5,Text6,Text7,Text8,OriginNo,NutriFactNo,Traceability,IngredientsNo,PackedDate,PackedTime,ProducedDate,shelfdays,Validdays,TareNo,iceTbl,packageweight,packagerange,flag1,flag2,flag3,weightunit,packagetype,discount,TareWeight,salemsg,link1_discount,link2_discount,barcodetype1,SaleMsgIdx,limtMaxUnitpri,tracegroup,img,packageprice) values(";
                        // An empty numeric box becomes the literal 0, so blank fields never leave
                        // a gap between commas in the VALUES list.
                        sql_c = sql_c + (string.IsNullOrEmpty(PLUNoedt.Text) ? "0" : PLUNoedt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(DeptNoedt.Text) ? "0" : DeptNoedt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(GroupNoedt.Text) ? "0" : GroupNoedt.Text) + ",";
                        sql_c = sql_c + Pub.QuotedStr(Itemcodeedt.Text) + ",";
                        sql_c = sql_c + Pub.QuotedStr(Name1edt.Text) + ",";
                        sql_c = sql_c + Pub.QuotedStr(Name2edt.Text) + ",";
                        sql_c = sql_c + Pub.QuotedStr(Name3edt.Text) + ",";
                        // Price is trimmed, defaults to 0 when blank, and gets a dot decimal. For
                        // example, " 2,50 " becomes 2.50.
                        string x = (string.IsNullOrEmpty(Unitpriceedt.Text.Trim()) ? "0" : Unitpriceedt.Text.Trim()).Replace(',', '.');
                        sql_c = sql_c + x + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(discounttbledt.Text) ? "0" : discounttbledt.Text) + ",";
                        // The three combo boxes store their selected positions, not their texts.
                        sql_c = sql_c + barcodetypecbx.SelectedIndex.ToString() + ",";
                        sql_c = sql_c + labelNocbx.SelectedIndex.ToString() + ",";
                        sql_c = sql_c + AuxlabNocbx.SelectedIndex.ToString() + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(Text1edt.Text) ? "0" : Text1edt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(Text2edt.Text) ? "0" : Text2edt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(text3edt.Text) ? "0" : text3edt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(text4edt.Text) ? "0" : text4edt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(text5edt.Text) ? "0" : text5edt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(text6edt.Text) ? "0" : text6edt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(text7edt.Text) ? "0" : text7edt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(text8edt.Text) ? "0" : text8edt.Text) + ",";

                        sql_c = sql_c + (string.IsNullOrEmpty(OriginNoedt.Text) ? "0" : OriginNoedt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(NutrifaceNoedt.Text) ? "0" : NutrifaceNoedt.Text) + ",";
                        // Traceability and ingredients numbers are quoted as text, unlike the
                        // other numbered references.
                        sql_c = sql_c + (Pub.QuotedStr(traceabilitynoedt.Text)) + ",";
                        sql_c = sql_c + (Pub.QuotedStr(Ingredientsnoedt.Text)) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(packeddateedt.Text) ? "0" : packeddateedt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(packedtimeedt.Text) ? "0" : packedtimeedt.Text) + ",";
                        // When UsePresentSystemTime is checked, a fixed date literal is stored
                        // instead of the picker's text. Otherwise ProductDatePK.Text is stored as
                        // it is displayed.
                        if (UsePresentSystemTime.Checked == true)
                        {
                            sql_c = sql_c + Pub.QuotedStr("2000-01-01 00:00") + ",";
                        }
                        else
                        {
                            sql_c = sql_c + Pub.QuotedStr(ProductDatePK.Text) + ",";
                        }
                        sql_c = sql_c + (string.IsNullOrEmpty(shelflifeedt.Text) ? "0" : shelflifeedt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(edValiddays.Text) ? "0" : edValiddays.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(tarenoedt.Text) ? "0" : tarenoedt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(icetbledt.Text) ? "0" : icetbledt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(packageweightedt.Text) ? "0" : packageweightedt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(packagerangeedt.Text) ? "0" : packagerangeedt.Text) + ",";
                        // The three flag bytes are written as decimal numbers from 0 to 255.
                        sql_c = sql_c + Convert.ToString(flag1) + ",";
                        sql_c = sql_c + Convert.ToString(flag2) + ",";
                        sql_c = sql_c + Convert.ToString(flag3) + ",";
                        sql_c = sql_c + GetWeightUnitId().ToString() + ",";
                        sql_c = sql_c + packagetypeedt.SelectedIndex.ToString() + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(Discountedt.Text) ? "0" : Discountedt.Text) + ",";
                        sql_c = sql_c + (string.IsNullOrEmpty(TareWeightedt.Text) ? "0" : TareWeightedt.Text) + ",";
                        sql_c = sql_c + (Pub.QuotedStr(salemessageedt.Text)) + ",";
                        sql_c = sql_c + (Pub.QuotedStr(link1_discount.Text)) + ",";
                        sql_c = sql_c + (Pub.QuotedStr(link2_discount.Text)) + ",";
                        sql_c = sql_c + barcodetypecbx1.SelectedIndex.ToString() + ",";
                        // The sale message index is computed from the PLU number, with "0" passed
                        // when the box is empty. The update branch does not write this column.
                        sql_c = sql_c + (GetSaleMessageIdx(string.IsNullOrEmpty(PLUNoedt.Text) ? "0" : PLUNoedt.Text)).ToString() + ",";
                        string y = (string.IsNullOrEmpty(limitPrice.Text.Trim()) ? "0" : limitPrice.Text.Trim()).Replace(',', '.');
                        sql_c = sql_c + y + ",";
                        sql_c = sql_c + (Pub.QuotedStr(TraceGroup.Text)) + ",";
                        // imgpathfile is empty when no picture was chosen, so img is stored as an
                        // empty quoted string.
                        sql_c = sql_c + (Pub.QuotedStr(imgpathfile)) + ",";
                        string p = (string.IsNullOrEmpty(packagepriceedt.Text.Trim()) ? "0" : packagepriceedt.Text.Trim()).Replace(',', '.');
                        sql_c = sql_c + p + ")";
                    }
                    else
                    {
                        // On update, the picture is copied only when the user picked a different
                        // file from the one loaded with the record. An unchanged or cleared
                        // picture does not touch the image folder and keeps the stored name.
                        if(labImg.Text != oldimgpath && labImg.Text != "")
                        {
                            imgpathfile = imgpath + "\\" + PLUNoedt.Text + Path.GetExtension(labImg.Text);
                            File.Copy(labImg.Text, imgpathfile, true);
                            imgpathfile = PLUNoedt.Text + Path.GetExtension(labImg.Text);
                        }
                        else
                            imgpathfile = labImg.Text;
                        // The update writes every editable column except the PLU number, which
                        // only selects the row. Unlike the insert, the text values are trimmed
                        // before use.
                        sql_c = "update PLU set  ";
                        sql_c = sql_c + "Department=" + (string.IsNullOrEmpty(DeptNoedt.Text.Trim()) ? "0" : DeptNoedt.Text.Trim()) + ",";
                        sql_c = sql_c + "GroupNo=" + (string.IsNullOrEmpty(GroupNoedt.Text.Trim()) ? "0" : GroupNoedt.Text.Trim()) + ",";
                        sql_c = sql_c + "Itemcode=" + Pub.QuotedStr(string.IsNullOrEmpty(Itemcodeedt.Text.Trim()) ? "" : Itemcodeedt.Text.Trim()) + ",";
                        sql_c = sql_c + "name1=" + Pub.QuotedStr(string.IsNullOrEmpty(Name1edt.Text.Trim()) ? "" : Name1edt.Text.Trim()) + ",";
                        sql_c = sql_c + "name2=" + Pub.QuotedStr(string.IsNullOrEmpty(Name2edt.Text.Trim()) ? "" : Name2edt.Text.Trim()) + ",";
                        sql_c = sql_c + "name3=" + Pub.QuotedStr(string.IsNullOrEmpty(Name3edt.Text.Trim()) ? "" : Name3edt.Text.Trim()) + ",";
                        // Same comma-to-dot and blank-to-0 handling as in the insert, so both
                        // paths store prices in one format.
                        string x = (string.IsNullOrEmpty(Unitpriceedt.Text.Trim()) ? "0" : Unitpriceedt.Text.Trim()).Replace(',', '.');
                        sql_c = sql_c + "unitprice=" + x + ",";
                        sql_c = sql_c + "discounttbl=" + (string.IsNullOrEmpty(discounttbledt.Text.Trim()) ? "0" : discounttbledt.Text.Trim()) + ",";
                        sql_c = sql_c + "barcodetype=" + barcodetypecbx.SelectedIndex.ToString() + ",";
                        sql_c = sql_c + "labelno=" + labelNocbx.SelectedIndex.ToString() + ",";
                        sql_c = sql_c + "Auxlabeno=" + AuxlabNocbx.SelectedIndex.ToString() + ",";
                        sql_c = sql_c + "Text1=" + (string.IsNullOrEmpty(Text1edt.Text.Trim()) ? "0" : Text1edt.Text.Trim()) + ",";
                        sql_c = sql_c + "Text2=" + (string.IsNullOrEmpty(Text2edt.Text.Trim()) ? "0" : Text2edt.Text.Trim()) + ",";
                        sql_c = sql_c + "Text3=" + (string.IsNullOrEmpty(text3edt.Text.Trim()) ? "0" : text3edt.Text.Trim()) + ",";
                        sql_c = sql_c + "Text4=" + (string.IsNullOrEmpty(text4edt.Text.Trim()) ? "0" : text4edt.Text.Trim()) + ",";
                        sql_c = sql_c + "Text5=" + (string.IsNullOrEmpty(text5edt.Text.Trim()) ? "0" : text5edt.Text.Trim()) + ",";
                        sql_c = sql_c + "Text6=" + (string.IsNullOrEmpty(text6edt.Text.Trim()) ? "0" : text6edt.Text.Trim()) + ",";
                        sql_c = sql_c + "Text7=" + (string.IsNullOrEmpty(text7edt.Text.Trim()) ? "0" : text7edt.Text.Trim()) + ",";
                        sql_c = sql_c + "Text8=" + (string.IsNullOrEmpty(text8edt.Text.Trim()) ? "0" : text8edt.Text.Trim()) + ",";
                        sql_c = sql_c + "OriginNo=" + (string.IsNullOrEmpty(OriginNoedt.Text.Trim()) ? "0" : OriginNoedt.Text.Trim()) + ",";
                        sql_c = sql_c + "NutriFactNo=" + (string.IsNullOrEmpty(NutrifaceNoedt.Text.Trim()) ? "0" : NutrifaceNoedt.Text.Trim()) + ",";
                        sql_c = sql_c + "Traceability=" + Pub.QuotedStr(traceabilitynoedt.Text) + ",";
                        sql_c = sql_c + "IngredientsNo=" + Pub.QuotedStr(Ingredientsnoedt.Text.Trim()) + ",";
                        sql_c = sql_c + "PackedDate=" + (string.IsNullOrEmpty(packeddateedt.Text.Trim()) ? "0" : packeddateedt.Text.Trim()) + ",";
                        sql_c = sql_c + "PackedTime=" + (string.IsNullOrEmpty(packedtimeedt.Text.Trim()) ? "0" : packedtimeedt.Text.Trim()) + ",";
                        if (UsePresentSystemTime.Checked == true)
                        {
                            sql_c = sql_c + "ProducedDate=" + Pub.QuotedStr("2000-01-01 00:00") + ",";
                        }
                        else
                        {
                            sql_c = sql_c + "ProducedDate=" + Pub.QuotedStr(ProductDatePK.Text) + ",";
                        }
                        sql_c = sql_c + "shelfdays=" + (string.IsNullOrEmpty(shelflifeedt.Text.Trim()) ? "0" : shelflifeedt.Text.Trim()) + ",";
                        sql_c = sql_c + "Validdays=" + (string.IsNullOrEmpty(edValiddays.Text.Trim()) ? "0" : edValiddays.Text.Trim()) + ",";
                        sql_c = sql_c + "TareNo=" + (string.IsNullOrEmpty(tarenoedt.Text.Trim()) ? "0" : tarenoedt.Text.Trim()) + ",";
                        sql_c = sql_c + "iceTbl=" + (string.IsNullOrEmpty(icetbledt.Text.Trim()) ? "0" : icetbledt.Text.Trim()) + ",";
                        sql_c = sql_c + "packageweight=" + (string.IsNullOrEmpty(packageweightedt.Text.Trim()) ? "0" : packageweightedt.Text.Trim()) + ",";
                        sql_c = sql_c + "packagerange=" + (string.IsNullOrEmpty(packagerangeedt.Text.Trim()) ? "0" : packagerangeedt.Text.Trim()) + ",";
                        sql_c = sql_c + "flag1=" + Convert.ToString(flag1) + ",";
                        sql_c = sql_c + "flag2=" + Convert.ToString(flag2) + ",";
                        sql_c = sql_c + "flag3=" + Convert.ToString(flag3) + ",";
                        sql_c = sql_c + "weightunit=" + GetWeightUnitId().ToString() + ",";
                        sql_c = sql_c + "packagetype=" + Convert.ToString(packagetypeedt.SelectedIndex) + ",";
                        sql_c = sql_c + "SaleMsg=" + Pub.QuotedStr(salemessageedt.Text.Trim()) + ",";
                        sql_c = sql_c + "discount=" + (string.IsNullOrEmpty(Discountedt.Text.Trim()) ? "0" : Discountedt.Text.Trim()) + ",";
                        sql_c = sql_c + "barcodetype1=" + barcodetypecbx1.SelectedIndex.ToString() + ",";
                        sql_c = sql_c + "link1_discount=" + Pub.QuotedStr(link1_discount.Text.Trim()) + ",";
                        sql_c = sql_c + "link2_discount=" + Pub.QuotedStr(link2_discount.Text.Trim()) + ",";

                        sql_c = sql_c + "TareWeight=" + (string.IsNullOrEmpty(TareWeightedt.Text.Trim()) ? "0" : TareWeightedt.Text.Trim()) + ",";
                        string y = (string.IsNullOrEmpty(limitPrice.Text.Trim()) ? "0" : limitPrice.Text.Trim()).Replace(',', '.');
                        sql_c = sql_c + "limtMaxUnitpri=" + y + ",";
                        sql_c = sql_c + "tracegroup=" + Pub.QuotedStr(TraceGroup.Text.Trim()) + ",";
                        sql_c = sql_c + "img=" + Pub.QuotedStr(imgpathfile) + ",";
                        string p = (string.IsNullOrEmpty(packagepriceedt.Text.Trim()) ? "0" : packagepriceedt.Text.Trim()).Replace(',', '.');
                        // packageprice is the last assignment, so it has no trailing comma before
                        // the WHERE clause.
                        sql_c = sql_c + "packageprice= " + p;

                        // The row is found by the number currently in the PLU box. Changing that
                        // number during an edit targets a different row rather than renumbering
                        // this one.
                        sql_c = sql_c + " where PLUNo=" + PLUNoedt.Text;
                    }
                    // PostRows returning more than zero counts as success. Outside batch mode, the
                    // pending grid cell edit is committed first so SaveNutrition sees the value
                    // still being typed, and then the list is reloaded.
                    if (db1.PostRows(sql_c) > 0)
                    {
                        if (BatchFlag == false)
                        {
                            this.NutritionGridDb.CommitEdit(DataGridViewDataErrorContexts.Commit);
                            SaveNutrition(PLUNoedt.Text);
                            this.controlbar1_OnRefresh(null, null);
                        }
                    }
                    else
                    {
                        // A post that affects no row shows message 1 and returns early. editFlag
                        // stays set and the controls are not switched back.
                        MessageBox.Show(Pub.translate1.GetMsg(1));
                        return;
                    }
                    if (BatchFlag == false)
                    {
                        this.controlbar1.SaveOk();
                    }
                    // Reached only after a successful post. Clearing editFlag and resetting the
                    // controls ends the edit.
                    editFlag = false;
                    Pub.IsControlsEnabled(this, mode);
                    break;
                case ControlOption.APPEND:
                    // Clears the fields for a new record. The nutrition number starts at "0"
                    // rather than empty, and the combos start at their first entries.
                    PLUNoedt.Text = "";
                    DeptNoedt.Text = "";
                    DeptNameedt.Text = "";
                    GroupNoedt.Text = "";
                    edtGroupName.Text = "";
                    Itemcodeedt.Text = "";
                    Name1edt.Text = "";
                    Name2edt.Text = "";
                    Name3edt.Text = "";
                    Unitpriceedt.Text = "";
                    limitPrice.Text = "";
                    TraceGroup.Text = "";
                    discounttbledt.Text = "";
                    barcodetypecbx.SelectedIndex = 0;
                    barcodetypecbx1.SelectedIndex = 0;
                    labelNocbx.SelectedIndex = 0;
                    AuxlabNocbx.SelectedIndex = 0;

                    // New records default to shelf-life, packed-date and produced-date printing
                    // on, and CheckPowrite off, which sets bit 1 of flag1 on save.
                    CheckPowrite.Checked = false;
                    ShelflifePrint.Checked = true;
                    PackedDatePrint.Checked = true;
                    Text1edt.Text = "";
                    Text2edt.Text = "";
                    text3edt.Text = "";
                    text4edt.Text = "";
                    text5edt.Text = "";
                    text6edt.Text = "";
                    text7edt.Text = "";
                    text8edt.Text = "";
                    OriginNoedt.Text = "";
                    NutrifaceNoedt.Text = "0";
                    traceabilitynoedt.Text = "";
                    Ingredientsnoedt.Text = "";
                    salemessageedt.Text = "";
                    text1printchk.Checked = false;
                    text2printchk.Checked = false;
                    text3printchk.Checked = false;
                    text4printchk.Checked = false;
                    nutrifacenocheck.Checked = false;
                    ingredientsnocheck.Checked = false;
                    salemessagecheck.Checked = false;
                    packeddateedt.Text = "";
                    packedtimeedt.Text = "";
                    // Produced date starts at the current time in the local culture's format.
                    // controlbar1_OnAppend sets the same value just before this.
                    ProductDatePK.Text = DateTime.Now.ToString();
                    shelflifeedt.Text = "";
                    edValiddays.Text = "";
                    shelflifeinedt.SelectedIndex = 0;
                    producteddatecheck.Checked = true;
                    tarenoedt.Text = "";
                    icetbledt.Text = "";
                    packageweightedt.Text = "";
                    packagerangeedt.Text = "";
                    packagepriceedt.Text = "";
                    Discountedt.Text = "";
                    TareWeightedt.Text = "";
                    link1_discount.Text = "";
                    link2_discount.Text = "";
                    packagetypeedt.SelectedIndex = 0;
                    Pub.IsControlsEnabled(this, mode);
                    break;
                case ControlOption.BROWSE:
                    Pub.IsControlsEnabled(this, mode);
                    // The discount mode combo decides which input is live. Index 1 enables the
                    // discount table number and its button, and index 0 enables the direct
                    // discount box.
                    discounttbledt.Enabled = discountcombobox.SelectedIndex == 1;
                    button3.Enabled = discountcombobox.SelectedIndex == 1;
                    Discountedt.Enabled = discountcombobox.SelectedIndex == 0;
                    // Remembers the selected grid row so controlbar1_OnRefresh can reselect it
                    // after a save reloads the data.
                    this.curLine = this.dataGridView2.CurrentRow.Index;
                    // With the fixed-date option on, the date picker is locked, matching what
                    // WRITE will store.
                    if (UsePresentSystemTime.Checked == true)
                    {
                        ProductDatePK.Enabled = false;
                    }
                    break;
                case ControlOption.REFRESH:
                    // Drops any pending append or edit state before reloading, so a later WRITE
                    // cannot reuse a stale AppendFlag.
                    this.AppendFlag = false;
                    this.editFlag = false;
                    controlbar1_OnRefresh(null, null);
                    Pub.IsControlsEnabled(this, mode);
                    break;
                case ControlOption.CLOSE:
                    this.controlbar1_OnRefresh(null, null); 
                    Pub.IsControlsEnabled(this, mode);
                    break;
                case ControlOption.DELETE:
                    // Only a numeric PLU number reaches the SQL text.
                    if (this.PLUNoedt.Text.Trim() == "" || !IsNumberOrEmpty(this.PLUNoedt.Text)) return;
                    sql_c = "delete from  PLU where PLUNo=" + this.PLUNoedt.Text.Trim();

                    // Nutrition rows for the PLU are removed only after the PLU row itself was
                    // deleted. A failed PLU delete leaves both tables as they were.
                    if (db1.DeleteRows(sql_c) > 0)
                    {
                        sql_c = "delete from plunutritionitem where PLUNo=" + this.PLUNoedt.Text.Trim();
                        db1.DeleteRows(sql_c);
                        if (BatchFlag == false)
                            this.controlbar1_OnRefresh(null, null);
                    }
                    break;
                default:
                    break;
            }
        }

        private void controlbar1_OnRefresh(object sender, EventArgs e)
        {
            // The dataset is cleared and refilled on each call, and the binding source's filter is
            // reset so every PLU shows again.
            ds.Clear();
            // Left joins keep PLUs whose weight unit, group or department has no match. Those rows
            // show null names instead of dropping out. The weight unit column shows the unit's
            // name, not its number.
            ds = db1.ReadRows(ds, "select a.PLUNo,a.Department,a.GroupNo,a.Itemcode,a.name1,a.name2,a.name3,a.labelno,a.Auxlabeno,a.barcodetype,a.barcodetype1, b.WeightName as weightunit,a.unitprice,a.shelfdays,a.validdays,a.packagerange,a.packagetype,a.packageweight,a.Text1,a.Text2,a.Text3,a.Text4,a.Text5,a.Text6,a.Text7,a.Text8,a.discounttbl,a.flag1,a.flag2,a.TareNo,a.iceTbl,a.ProducedDate,a.PackedDate,a.PackedTime,a.flag3,a.IngredientsNo,a.NutriFactNo,a.OriginNo,a.Traceability,a.discount,a.TareWeight,a.SaleMsg,a.link1_discount,a.link2_discount,a.SaleMsgIdx,a.limtMaxUnitpri,a.tracegroup,a.img,a.PackagePrice,c.Groupname as GroupName,d.DepartmentName as DepartmentName from plu a Left join Weight b on a.weightunit = b.WeightNo left join groupitem c on a.GroupNo= c.Groupno left join department d on a.Department = d.DeptNo ");
            bs1.Filter = "";
            bs1.DataSource = ds.Tables[0];

            DataTable NutrifaceInfo = new DataTable();
            // The nutrition combo is rebuilt from the nutritions table in id order, so its items
            // always match the stored ids.
            NutrifaceInfo = db1.ReadRows(NutrifaceInfo, "select * from nutritions order by id");
            NutrifaceNoedt.Items.Clear();
            for (int i = 0; i < NutrifaceInfo.Rows.Count; i++)
            {
                DataRow r = NutrifaceInfo.Rows[i];
                NutrifaceNoedt.Items.Add(r["id"].ToString());
            }
            dataGridView2.Columns[46].Visible = false;

            // A remembered row index of 0 skips reselection. The try block swallows the error when
            // the saved index is past the end, for example after the last row was deleted.
            if (curLine != 0)
            {
                try
                {
                    dataGridView2.Rows[curLine].Selected = true;
                    dataGridView2.FirstDisplayedScrollingRowIndex = curLine;
                }
                catch { }
            } 
        }

        private void controlbar1_OnClose(object sender, EventArgs e)
        {
            this.Close();
        }

        private void controlbar1_OnAppend(object sender, EventArgs e)
        {
            // Sets the flags before clearing the fields, so the following WRITE takes the INSERT
            // path. labImg is cleared here because APPEND mode does not clear it.
            AppendFlag = true;
            editFlag = true;
            labImg.Text = "";
            labelNocbx.SelectedIndex = 0;
            AuxlabNocbx.SelectedIndex = 0;
            this.panel3.Visible = true;
            ProductDatePK.Text=DateTime.Now.ToString();
            controldata(ControlOption.APPEND);
            PLUNoedt.Focus();
            // Checked after the fields are cleared, so new records default to the fixed
            // produced-date literal unless the user unchecks it.
            UsePresentSystemTime.Checked = true;
        }

        private void controlbar1_OnEdit(object sender, EventArgs e)
        {
            // Does nothing when the grid has no current row. Otherwise Getvalue fills the fields
            // from that row before BROWSE mode adjusts the controls.
            DataGridViewRow r = dataGridView2.CurrentRow;
            if (r == null) return;
            Getvalue(r);
            editFlag = true;
            this.AppendFlag = false;
            this.panel3.Visible = true;
            controldata(ControlOption.BROWSE);
        }

        private void controlbar1_OnSave(object sender, EventArgs e)
        {
            // A blank PLU number skips the save without a message. A present number must still
            // pass the numeric check inside WRITE.
            if (string.IsNullOrWhiteSpace(PLUNoedt.Text)) return;
            controldata(ControlOption.WRITE);
        }

        /// <summary>
        /// Null becomes empty, and blanks count as valid so optional fields pass. The rest must
        /// parse as a decimal with invariant culture and NumberStyles.Float. "12.5", "-3" and "1e3"
        /// pass, while "1,5" and "abc" fail because thousands separators are not allowed.
        /// </summary>
        private static bool IsNumberOrEmpty(string text)
        {
            string t = (text ?? "").Trim();
            if (t.Length == 0) return true;
            decimal value;
            return decimal.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }
    }
}
