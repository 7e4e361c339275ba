/*
 * Runs the program's MDI main window. The constructor points the shared database connection string
 * at data\db.db3 under the program folder. On load, the window translates its menus and stays open
 * only after a successful login. Most menu handlers pass a new editor form to Openform, which
 * reuses an open form with the same Name instead of opening a second copy. Device actions each
 * create a Devicedbctl, set its Option and call execute with a command. The Online Sell item
 * registers DoOnlineSellEvent with the native AclasSDK library, which passes it a PLU number and
 * gets back a tab-separated header line and value line read from the PLU table.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using LS2.Class;
using System.IO;
namespace LS2
{
    public partial class main : Form
    {
        /// <summary>
        /// Native entry point that turns online selling on or off. When active, the library calls
        /// the given delegate with a data pack and takes the returned string as its reply.
        /// </summary>
        [DllImport("AclasSDK.dll")]
        public static extern bool AclasSDK_ProcOnlineSell(bool Active, OnlineSellEvent Event);
        
        public delegate string OnlineSellEvent(string DataPack);

        /// <summary>
        /// The delegate is held in an instance field, so it stays reachable while this form lives.
        /// The garbage collector will not free it while native code may still call it.
        /// </summary>
        public OnlineSellEvent myCallBack = new OnlineSellEvent(DoOnlineSellEvent);
        public main()
        {
            // connectionString is set before InitializeComponent and before any handler runs.
            // Every later DbClass use therefore reads the same file under the program's startup
            // folder, whatever the current directory is.
            LS2.Class.DbClass.connectionString = "Data Source=" + Application.StartupPath + "\\data\\db.db3";
            InitializeComponent();
        }

        /// <summary>
        /// Opens f as a maximized MDI child unless a form with the same Name is already open. In
        /// that case the existing form is brought forward and f is never shown.
        /// </summary>
        private void Openform(Form f)
        {
            for (int loop = 0; loop < Application.OpenForms.Count; loop++)
            {

                // Forms are matched by Name, not by type or reference. Two different editors
                // sharing a Name would block each other.
                if (Application.OpenForms[loop].Name == f.Name)
                {
                    Application.OpenForms[loop].BringToFront();
                    Application.OpenForms[loop].Show();
                    return;
                }
            }
            // If assigning the MDI parent throws, the error is ignored and f still opens, just
            // outside this window's client area.
            try {
                f.MdiParent = this;
            }
            catch {
            }
            f.Show();
            // Maximizing after Show applies to the new child; a reused form keeps its current
            // window state.
            f.WindowState = FormWindowState.Maximized;
        }
        private void pLUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new PLUEdit());
        }

        private void groupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new LS2.GroupItem());
        }

        private void countryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new Country());
        }

        private void departmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new DepartMent());
        }

        private void originToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new LS2.Origin());
        }

        private void discountToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Openform(new DisCount());


        }

        private void tareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new Tare());
        }

        private void textMessageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new LS2.TextMessage());
        }

        private void cuttinghallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new Cuttinghall());
        }

        private void slaughterhouseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new Slaughterhouse());
        }

        private void weightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new Weight());
        }

        private void machineMangerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened modally with ShowDialog, not through Openform, so the rest of the window
            // waits until it closes.
            LS2.Class.MachineManger f = new Class.MachineManger();
            
            f.ShowDialog();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Openform(new frmHoyKey());
        }

        private void tasktimer1_OnTaskTimer(object sender, EventArgs e)
        {

        }

        private void main_Load(object sender, EventArgs e)
        {

            // Language setup and translation of the menu strip and the form run before the login
            // dialog. The login is therefore shown with the menus already translated.
            Pub.SetLanguageOption(LS2.Class.LanguageOption.tUsersetting);
            Pub.translate1.GetLanguageName();
            Pub.translate1.Execute(this.menuStrip1);
            Pub.translate1.Execute(this);

            // These three items are hidden on every start, even though the designer leaves them
            // visible, so their handlers cannot be reached from the menu.
            toolStripMenuItem5.Visible = false;
            toolStripMenuItem6.Visible = false;
            toolStripMenuItem7.Visible = false;
            LS2.Class.Login f = new Class.Login();
            // Any result other than OK closes the main window straight from its Load handler.
            if (f.ShowDialog() == DialogResult.OK)
            {
                f.Close();

            }
            else
                Close();

        }

        private void Ingredientsmenu1_Click(object sender, EventArgs e)
        {
            Openform(new Ingredients());
        }

        private void Custombarcodement1_Click(object sender, EventArgs e)
        {
            Openform(new barcodesetting());
        }

        private void oToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only .bin files are offered. Cancelling the dialog skips the download entirely.
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "Programme file(*.bin)|*.bin";
            if (o.ShowDialog() == DialogResult.OK)
            {
                Devicedbctl clg = new Devicedbctl();
                clg.Downloadprogramme(o.FileName);

            }

        }

        private void testcomm1_Click(object sender, EventArgs e)
        {
            // Each device action builds a fresh Devicedbctl and sets Option before calling
            // execute. The same pattern is used by every device handler below.
            Devicedbctl clg = new Devicedbctl();
            clg.Option = Class.ControlTaskOption.Connect;
            clg.execute(LS2.Class.QuanotraLs2Dll.tcmdname.CMD_TASK_PING);
        }

        /// <summary>
        /// This item belongs to the Report menu, which the designer hides, so it is reachable only
        /// if that menu is made visible.
        /// </summary>
        private void acountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Devicedbctl clg = new Devicedbctl();
            clg.Option = Class.ControlTaskOption.UpgradeUp;
            clg.execute(LS2.Class.QuanotraLs2Dll.tcmdname.CMD_TASK_UPLOAD_JOURNALDATA);
        }

        private void backUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog o = new SaveFileDialog();
            if (o.ShowDialog() == DialogResult.OK)
            {
                Devicedbctl clg = new Devicedbctl();
                clg.execute((LS2.Class.QuanotraLs2Dll.tcmdname)54);
            }
        }

        private void nutritionTempletToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new nutritiontempletedit());
        }
        private void changepluprice1_Click(object sender, EventArgs e)
        {
            Openform(new changepriceedit());
        }

        private void sendDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Devicedbctl clg = new Devicedbctl();
            clg.Option = Class.ControlTaskOption.UpgradeDown;
            // Send Data and Form Device issue the same command. They differ only in the Option
            // value, UpgradeDown here and UpgradeUp there.
            clg.execute(LS2.Class.QuanotraLs2Dll.tcmdname.CMD_USER_TASK);
       }

        private void formDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Devicedbctl clg = new Devicedbctl();
            clg.Option = Class.ControlTaskOption.UpgradeUp;
            clg.execute(LS2.Class.QuanotraLs2Dll.tcmdname.CMD_USER_TASK);
        }

        private void downloadFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Devicedbctl clg = new Devicedbctl();
            // Font download is paired with the FormatFlash option rather than a download option.
            clg.Option = Class.ControlTaskOption.FormatFlash;
          clg.execute(LS2.Class.QuanotraLs2Dll.tcmdname.CMD_TASK_DOWNLOAD_FONT);
        }

        private void pluSetting_Click(object sender, EventArgs e)
        {
            Openform(new ConvertSetting());
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Devicedbctl clg = new Devicedbctl();
            // The erase command runs as soon as the item is clicked; nothing in this handler asks
            // for confirmation.
            clg.Option = Class.ControlTaskOption.EraseData;
            clg.execute(LS2.Class.QuanotraLs2Dll.tcmdname.CMD_TASK_ERASE_PLU);
        }

        private void advertisingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new Advertising());

        }

        private void systemFlagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new SystemSetting());
        }

        private void taskManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Openform(new taskmanageredit());
        }

        private void viewTasksToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void main_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void optionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SystemOption f = new SystemOption();
            // Execute returns the chosen language id. The code treats -1 as "nothing chosen" and
            // returns without changes.
            int lang = f.Execute(Pub.CurrentlyLanguageId);
            if (lang == -1)
                return;
            // Only a changed language is stored. The message is shown and then this window closes;
            // choosing the same language leaves everything as it is.
            if (lang != Pub.CurrentlyLanguageId)
            {
                Pub.CurrentlyLanguageId = lang;

                MessageBox.Show(Pub.systemstringdefine1.IndexOf("resetapp"));
                
                Close();
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Openform(new UserManager());
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Openform(new Pswchange());
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void main_KeyDown(object sender, KeyEventArgs e)
        {

           
            // KeyPreview is on in the designer, so this form sees the key press even when a child
            // control has focus. Ctrl+Alt+Shift+F8 shows the hidden Plu Setting item, and nothing
            // here hides it again.
            if (e.Alt && e.Control && e.Shift && (e.KeyCode == Keys.F8))
            {
                pluSetting.Visible = true;
            }
    
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Openform(new ChTrace());
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Openform(new Market());
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            Openform(new BusEnt());
        }

        private void cascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        private void horizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void verticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            Openform(new headanadfoot());
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            Openform(new ad());
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            // The label program is looked for only in the startup folder. If the file is missing,
            // translated message 9 is shown instead.
            string cmd = Application.StartupPath + "\\labelApplication1.exe";
            if (File.Exists(cmd)) System.Diagnostics.Process.Start(cmd);
            else
                MessageBox.Show(Pub.translate1.GetMsg(9));
        }

        private void ToolStripMenuItem12_Click(object sender, EventArgs e)
        {
            // Same lookup as the label program, for calc.exe in the startup folder. The designer
            // hides this menu item.
            string cmd = Application.StartupPath + "\\calc.exe";
            if (File.Exists(cmd)) System.Diagnostics.Process.Start(cmd);
            else
                MessageBox.Show(Pub.translate1.GetMsg(9));
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            Openform(new nutrElement());
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            Openform(new LP1Config());

        }

         /// <summary>
         /// Called from native code with a PLU number as text. It returns two lines, a fixed header
         /// and that PLU's values, or an empty string when nothing matches.
         /// </summary>
         private static string DoOnlineSellEvent(string DataPack)
        {
            long pluNo;
            // Input that is not a plain invariant-culture integer returns an empty reply before
            // any database access. Only the parsed number, not the original text, is put into the
            // query.
            if (!long.TryParse(DataPack, NumberStyles.Integer, CultureInfo.InvariantCulture, out pluNo))
                return "";

            DbClass pb = new DbClass();
            DataTable dt = new DataTable();
          // The SELECT column order must stay in step with the header names on the next line,
          // since values are written in column order under those names.
          dt = pb.ReadRows(dt, "select PluNo,Department,GroupNo,Itemcode,name1,name2,name3,labelno,Auxlabeno,barcodetype,barcodetype1,weightunit,unitprice,shelfdays,packagerange,packagetype,packageweight,Text1,Text2,Text3,Text4,discountTbl,flag1,flag2,TareNO,iceTbl,ProducedDate,PackedDate,PackedTime,flag3,IngredientsNo,NutriFactNo,OriginNo,discount,TareWeight,link1_discount,link2_discount,Text1,Text2,Text3,Text4,validdays,Text5,Text6,Text7,Text8,limtMaxUnitpri,tracegroup,packageprice from PLU where PLUNo = " + pluNo.ToString(CultureInfo.InvariantCulture));
            string s = "";
            if (dt.Rows.Count > 0)
            {
           
                // The header always ends with a newline, so the value line starts on a new line.
                s = "PLUNO" + '\t' + "DepartmentNO" + '\t' + "GroupNO" + '\t' + "ItemCode" + '\t' + "Name1" + '\t' + "Name2" + '\t' + "Name3" + '\t' + "LabelNO" + '\t' + "AuxlabeNO" + '\t' + "BarcodeType1" + '\t' + "BarcodeType2" + '\t' + "WeightUnit" + '\t' + "UnitPrice" + '\t' + "ShelfDays" + '\t' + "PackageRange" + '\t' + "PackageType" + '\t' + "PackageWeight" + '\t' + "Text1" + '\t' + "Text2" + '\t' + "Text3" + '\t' + "Text4" + '\t' + "DiscountNO" + '\t' + "Flag1" + '\t' + "Flag2" + '\t' + "TareNO" + '\t' + "IceNO" + '\t' + "ProducedDate" + '\t' + "PackedDate" + '\t' + "PackedTime" + '\t' + "Flag3" + '\t' + "IngredientsNO" + '\t' + "NutriFactNO" + '\t' + "OriginNO" + '\t' + "Discount" + '\t' + "TareWeight" + '\t' + "LinkDiscount1" + '\t' + "LinkDiscount2" + '\t' + "Tax1" + '\t' + "Tax2" + '\t' + "Tax3" + '\t' + "Tax4" + '\t' + "ValidDays" + '\t' + "Text5" + '\t' + "Text6" + '\t' + "Text7" + '\t' + "Text8" + '\t' + "LimtMaxUnitpri" + '\t' + "TraceGroup" + '\t' + "PackagePrice" + '\n';

                // Only the first matching row is sent, each value followed by a tab, so the line
                // ends with a trailing tab and no newline. An empty price or tare is sent as 0.
                for (int i = 0; i <dt.Columns.Count; i++)
                {

                    // Column captions are compared in lower case, so "UnitPrice" and "unitprice"
                    // both match.
                    if (dt.Columns[i].Caption.ToLower() == "unitprice")
                    {
                        s = s + (Convert.ToString(dt.Rows[0][i].ToString() == "" ? 0 : Convert.ToDouble(dt.Rows[0][dt.Columns[i].Caption].ToString()) * 100) +'\t');
                    }
                    else if (dt.Columns[i].Caption.ToLower() == "tareweight")
                    {
                        // The tare weight is scaled by 1000 instead. For example, "0.25" becomes
                        // 250 and is sent as "250" followed by a tab.
                        s = s + (Convert.ToString(dt.Rows[0][i].ToString() == "" ? 0 : Convert.ToDouble(dt.Rows[0][dt.Columns[i].Caption].ToString()) * 1000) + '\t');
                    }
                    else
                        s = s + (dt.Rows[0][dt.Columns[i].ToString()].ToString()+'\t');
                }


            }
            else s = "";
          
        
         // Ends up empty in two cases: no PLU row matched the number, or the input did not parse.
         return s;
        }
        private void mniOnlineSell_Click(object sender, EventArgs e)
        {
            // The item's Checked state is the only record of whether the callback is registered.
            // Clicking flips the registration and the check mark together.
            if (mniOnlineSell.Checked)
            {
                // Passing false with a null delegate turns online selling off.
                AclasSDK_ProcOnlineSell(false,null);
                mniOnlineSell.Checked = false;
            }
            else
            {
                AclasSDK_ProcOnlineSell(true,myCallBack);
                mniOnlineSell.Checked = true;
            }

        }

        /// <summary>
        /// Clicking the Import Data parent does nothing; its Form Device subitem carries the
        /// action.
        /// </summary>
        private void importDataToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void pLUautoupandloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
             // PLUautoupload is created once with the form in the designer part of this class.
             // Each opening reuses that same dialog instance, so its state carries over between
             // openings.
             PLUautoupload.ShowDialog();
        }

        private void downLoadPictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Devicedbctl clg = new Devicedbctl();
            // Pairs the DownLogo option with the logo download command on a new Devicedbctl.
            clg.Option = Class.ControlTaskOption.DownLogo;
            clg.execute(LS2.Class.QuanotraLs2Dll.tcmdname.CMD_TASK_DOWNLOAD_LOGO);
        }
    }
}
