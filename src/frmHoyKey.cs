/*
 * Edits a keyboard hot-key layout. Each key has an upper and a lower level, each with a caption,
 * code, price, font, colors and type index. The keys sit on panelLayout1, and on a second 8 by 4
 * grid, panelLayout2, when KeyType is 5. The context menu, the PLU auto-fill and the event menus
 * change the keys of whichever panel tmpPL points to, and GetActivePL sets tmpPL from the selected
 * tab. Load reads a semicolon-separated working file and Open reads a tab-separated one. Save
 * rewrites the working file and the Hotkey table in one transaction, and DownLoad runs Save before
 * sending an update command to the device. Grid size and print geometry come from system.ini, are
 * read in the constructor, and are rewritten by the Setting dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using LS2.Class;
using System.Drawing.Drawing2D;


namespace LS2
{
    /// <summary>
    /// Form for laying out hot keys, keeping the grid, print geometry and key type in fields shared
    /// by its handlers.
    /// </summary>
    public class frmHoyKey : Form
    {
        /// <summary>
        /// Reads the KeyBoardConfig section of system.ini in the program's startup folder. Every
        /// read and the panel setup sit in one try with an empty catch. If a value fails to parse,
        /// the fields read before it keep their new values and the rest keep their field defaults.
        /// SetKeyBoardInfo and the button sizes are then skipped, and the form still opens.
        /// </summary>
        public frmHoyKey()
        {
            InitializeComponent();
            try
            {
                inifile1 = new LS2.Class.inifiles(Application.StartupPath+"\\system.ini");
                // Scale224Key becomes true only when the stored text is exactly "1"; any other
                // text makes it false.
                Scale224Key = inifile1.IniReadValue("KeyBoardConfig", "Scale224Key", "1") == "1";
                // Parsed in base 10; a non-numeric entry throws here and skips every later read in
                // this block.
                keyboardrow = System.Convert.ToInt32(inifile1.IniReadValue("KeyBoardConfig", "keyboardrow", "0"), 10);
                keyboardcol = System.Convert.ToInt32(inifile1.IniReadValue("KeyBoardConfig", "keyboardcol", "0"), 10);
                buttonwidth = System.Convert.ToDouble(inifile1.IniReadValue("KeyBoardConfig", "buttonwidth", "0"));
                buttonheight = System.Convert.ToDouble(inifile1.IniReadValue("KeyBoardConfig", "buttonheight", "0"));
                buttonleft = System.Convert.ToDouble(inifile1.IniReadValue("KeyBoardConfig", "buttonleft", "0"));
                buttontop = System.Convert.ToDouble(inifile1.IniReadValue("KeyBoardConfig", "buttontop", "0"));
                sheetwidth = System.Convert.ToDouble(inifile1.IniReadValue("KeyBoardConfig", "sheetwidth", "0"));
                sheetheight = System.Convert.ToDouble(inifile1.IniReadValue("KeyBoardConfig", "sheetheight", "0"));
                sheetleft = System.Convert.ToDouble(inifile1.IniReadValue("KeyBoardConfig", "sheetleft", "0"));
                sheettop = System.Convert.ToDouble(inifile1.IniReadValue("KeyBoardConfig", "sheettop", "0"));
                // keyboardname is handed to the Hotkeysetting dialog by button3_Click.
                keyboardname = inifile1.IniReadValue("KeyBoardConfig", "keyboardname", "");
                // Applies keyboardrow and keyboardcol to panelLayout1 and points tmpPL at it.
                SetKeyBoardInfo();
                // The fixed 80 by 60 button size is set after the grid counts, so it applies to
                // the regenerated grid.
                panelLayout1.ButtonWidth = 80;
                panelLayout1.ButtonHeight = 60;
            }
            catch
            { }
           
        }
        public TabControl myTabControl;
        /// <summary>
        /// Path of the working hot-key file. It is set in frmHoyKey_Load, and button1_Click writes
        /// the layout back to it.
        /// </summary>
        private string HotKeyFile;
        /// <summary>
        /// Shared database access, used for the invalid-key lookup, the PLU read and the
        /// transaction that rebuilds the Hotkey table.
        /// </summary>
        private LS2.Class.DbClass db1 = new LS2.Class.DbClass();
        /// <summary>
        /// Key events loaded in frmHoyKey_Load. The event menu item built for position i refers
        /// back to key1[i].
        /// </summary>
        private LS2.Class.KeyEvents key1 = new LS2.Class.KeyEvents();
        private LS2.Class.inifiles inifile1 = null;
        /// <summary>
        /// Page counter for printDocument1_PrintPage. PreviewBtn_Click resets it, and it advances
        /// only for KeyType 5.
        /// </summary>
        int pageIndex = 0;
        /// <summary>Whether the last Save wrote the file and the table.</summary>
        bool saved = false;
        /// <summary>
        /// Keyboard type. It stays 0 until the working file, Open or the Setting dialog sets it.
        /// Type 5 adds the second panel and two printed pages, and type 4 reserves keys in
        /// AutoButton_Click.
        /// </summary>
        int KeyType = 0;
        string keyboardname = "";
        /// <summary>
        /// Despite the names, SetKeyBoardInfo puts keyboardrow into ColumnsCount and keyboardcol
        /// into RowsCount. The defaults 14 and 8 therefore give the same 14 columns by 8 rows that
        /// the designer sets.
        /// </summary>
        int keyboardrow = 14;
        int keyboardcol = 8;
        /// <summary>
        /// Button and sheet geometry, passed unchanged to panelLayout1.Preprint when printing.
        /// </summary>
        private double buttonwidth = 0;
        private double buttonheight = 0;
        private double buttonleft = 0;
        private double buttontop = 0;
        private double sheetwidth = 0;
        private double sheetheight = 0;
        private double sheetleft = 0;
        private double sheettop = 0;
        /// <summary>
        /// Last argument of panelLayout1.Preprint; it is stored in system.ini as "1" or "0".
        /// </summary>
        private bool Scale224Key = true;
        /// <summary>
        /// Applies the configured size to the main panel and renumbers its buttons. The Index
        /// values must match list order, because GetValidIndex and the database save look keys up
        /// by Index.
        /// </summary>
        private void SetKeyBoardInfo()
        {
            // Leaves tmpPL on panelLayout1, so handlers that run before GetActivePL act on the
            // main panel.
            tmpPL = panelLayout1;
            // Example: keyboardrow 14 and keyboardcol 8 give 14 columns and 8 rows, so 112 keys
            // with Index 0 to 111.
            tmpPL.ColumnsCount = keyboardrow;
            tmpPL.RowsCount = keyboardcol;
            // Renumbering runs after the counts change, because changing them can leave the
            // Buttons list at a new size.
            for (int i = 0; i < tmpPL.Buttons.Count; i++)
                tmpPL.Buttons[i].Index = i;
            

        }
        //设置为二楼热键
        private void userToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu handler resolves the active panel first, so it acts on the tab the user is
            // looking at.
            GetActivePL();
            foreach (LS2.Class.ButtonLayout bl in tmpPL.SelectedButtons)
            {
                bl.IsLine = true;
            }
            tmpPL.Refresh();
        }
        //取消二楼热键
        private void cancel2stLevelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetActivePL();
            foreach (LS2.Class.ButtonLayout bl in tmpPL.SelectedButtons)
            {
                bl.IsLine = false;
            }
            tmpPL.Refresh();
        }
        //字体
        private void setFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetActivePL();
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (LS2.Class.ButtonLayout bl in tmpPL.SelectedButtons)
                {
                    bl.UpFont = fontDialog1.Font;
                    bl.UpFontColor = fontDialog1.Color;
                }
            }
            tmpPL.Refresh();
        }
        //生成热键表
        private void genToolStripMenuItem_Click(object sender, EventArgs e)
        {
           GetActivePL();
           using (FrmSelect frmselect1 = new FrmSelect())
           {
               if (frmselect1.ShowDialog() == DialogResult.OK)
               {
                   List<ButtonLayoutData> bldata = frmselect1.SelectedDatas;
                   for (int i = 0; i < tmpPL.SelectedButtons.Count && i < bldata.Count; i++)
                   {
                       tmpPL.SelectedButtons[i].UpCaption = bldata[i].Name;
                       tmpPL.SelectedButtons[i].UpPrice = bldata[i].Price;
                       tmpPL.SelectedButtons[i].UpCode = bldata[i].Barcode;
                       // Type index 0 marks a product key; menuitem_Click uses 1 for an event key.
                       tmpPL.SelectedButtons[i].UpTypeIndex = 0;
                   }
               }
           }
            tmpPL.Refresh();
        }
        //清除一楼热键
        private void clearHotKeyTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetActivePL();
            foreach (LS2.Class.ButtonLayout bl in tmpPL.SelectedButtons)
            {
                bl.UpCaption = "";
                bl.UpCode = "";
                bl.UpPrice = 0;
                bl.UpBackColor = Color.White;
                bl.UpFontColor = Color.Black;
                bl.UpFont = new Font("Arial", 8);
            }
            tmpPL.Refresh();
        }
        //二楼字体
        private void setFontToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GetActivePL();
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (LS2.Class.ButtonLayout bl in tmpPL.SelectedButtons)
                {
                    bl.DownFont = fontDialog1.Font;
                    bl.DownFontColor = fontDialog1.Color;
                }
            }
            tmpPL.Refresh();
        }
        //二楼生成热键表
        private void generateHotKeyTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetActivePL();
            using (FrmSelect frmselect1 = new FrmSelect())
            {
                if (frmselect1.ShowDialog() == DialogResult.OK)
                {
                    List<ButtonLayoutData> bldata = frmselect1.SelectedDatas;
                    for (int i = 0; i < tmpPL.SelectedButtons.Count && i < bldata.Count; i++)
                    {
                        tmpPL.SelectedButtons[i].DownCaption = bldata[i].Name;
                        tmpPL.SelectedButtons[i].DownPrice = bldata[i].Price;
                        tmpPL.SelectedButtons[i].DownCode = bldata[i].Barcode;
                        tmpPL.SelectedButtons[i].DownTypeIndex=0;
                        tmpPL.SelectedButtons[i].IsLine = true;
                    }
                }
            }
            tmpPL.Refresh();
        }
        //二楼清除热键表
        private void clearHotKeyTableToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GetActivePL();
            foreach (LS2.Class.ButtonLayout bl in tmpPL.SelectedButtons)
            {
                bl.DownCaption = "";
                bl.DownCode = "";
                bl.DownPrice = 0;
                bl.DownBackColor = Color.White;
                bl.DownFontColor = Color.Black;
                bl.DownFont = new Font("Arial", 8);
            }
            tmpPL.Refresh();
        }
        //设置颜色
        private void setBackColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetActivePL();
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (LS2.Class.ButtonLayout bl in tmpPL.SelectedButtons)
                {
                    bl.UpBackColor = colorDialog1.Color;
                }
            }
            tmpPL.Refresh();
        }
        //二楼颜色
        private void setBackColorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GetActivePL();
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (LS2.Class.ButtonLayout bl in tmpPL.SelectedButtons)
                {
                    bl.DownBackColor = colorDialog1.Color;
                }
            }
            tmpPL.Refresh();
        }
        //预览
        private void PreviewBtn_Click(object sender, EventArgs e)
        {
            GetActivePL();
            foreach (LS2.Class.ButtonLayout bl in tmpPL.SelectedButtons)
            {
                bl.Selected = false;
            }
            tmpPL.Refresh();
            // Restarting at 0 makes the two-page run for KeyType 5 begin again from the first
            // page.
            pageIndex = 0;
            // Landscape is used for every type except the first panel of type 5, which prints in
            // portrait.
            if(KeyType != 5)
                printPreviewDialog1.Document.DefaultPageSettings.Landscape=true;
            else
            {
                if (tmpPL == panelLayout2)
                    printPreviewDialog1.Document.DefaultPageSettings.Landscape = true;
                else
                     printPreviewDialog1.Document.DefaultPageSettings.Landscape=false;
            }
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Renders one page per call. With KeyType 5 and panelLayout2 active, it prints one
        /// landscape page of panelLayout2 at fixed geometry. With KeyType 5 otherwise, the first
        /// call moves pageIndex to 1, sets HasMorePages and prints page 1 of panelLayout1; the
        /// second call moves it to 2 and ends the job. Other types print a single page of
        /// panelLayout1 with pageIndex 0.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // A counter left at 2 by an earlier render goes back to 0, so rendering again starts
            // from the first page.
            if(pageIndex>=2)
                pageIndex=0;
            
            // The second grid uses hard-coded sheet and button geometry instead of the configured
            // values.
            if (KeyType == 5 && tmpPL==panelLayout2)
            {
                printPreviewDialog1.Document.DefaultPageSettings.Landscape = true;
                panelLayout2.Preprint(e.Graphics, 0.0, 5.0, 305.5, 134.5, 5.5, 17.3, 27, 36, 0, true);
                return;
            }
            // Only type 5 advances the counter, so other types always pass page index 0 to
            // Preprint.
            if (KeyType == 5)
            {
                pageIndex++;
                if (pageIndex < 2)
                    e.HasMorePages = true;
                else
                    e.HasMorePages = false;
            }
            if (pageIndex <= 2)
            {
                // Passes the configured sheet and button geometry, in the order that Preprint
                // takes them, plus the current page index.
                panelLayout1.Preprint(e.Graphics, sheetleft, sheettop, sheetwidth, sheetheight, buttonleft, buttontop, buttonheight, buttonwidth, pageIndex, Scale224Key);
            }
            else
            {
                e.PageSettings.Landscape = true;
                printPreviewDialog1.Document.DefaultPageSettings.Landscape = true;
                panelLayout2.Preprint(e.Graphics, 0.0, 5.0, 305.5, 134.5, 5.5, 17.3, 27, 36, 0, true);
            }

        }
        /// <summary>
        /// Panel the menu and print handlers act on. It starts as a PanelLayout that is not on the
        /// form, and SetKeyBoardInfo or GetActivePL replace it with one of the two panels.
        /// </summary>
        private LS2.Class.PanelLayout tmpPL = new LS2.Class.PanelLayout();
        //全部清除
        private void clearAllHotKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetActivePL();
            foreach (LS2.Class.ButtonLayout bl in tmpPL.SelectedButtons)
            {
                bl.UpCaption = "";
                bl.UpCode = "";
                bl.UpPrice = 0;
                bl.UpTypeIndex = 0;
                bl.UpBackColor = Color.White;
                bl.UpFontColor = Color.Black;
                bl.UpFont = new Font("Arial", 8);
                bl.DownTypeIndex = 0;
                bl.DownCaption = "";
                bl.DownCode = "";
                bl.DownPrice = 0;
                bl.DownBackColor = Color.White;
                bl.DownFontColor = Color.Black;
                bl.DownFont = new Font("Arial", 8);
                bl.IsLine = false;
                bl.BackBmp = "";
            }
            tmpPL.Refresh();
        }
        //事件菜单
        private void menuitem_Click(object sender, EventArgs e)
        {
            GetActivePL();
            ToolStripItem item = (ToolStripItem)sender;
            // Masking with 127 means only event positions 0 to 127 map back to their own entry.
            int val = item.ImageIndex & 127;
            LS2.Class.KeyEvent key = this.key1[val];
            // Par_L of -1 means the event needs a value. The dialog's value is stored into the
            // event before it is applied, and cancelling returns with no key changed.
            if (key.Par_L == -1)
            {
                keyeventvalueedit vedit2 = new keyeventvalueedit();
                vedit2.KeyValue = key.Par_L;
                if (vedit2.ShowDialog() == DialogResult.OK)
                {
                    key.Par_L = vedit2.KeyValue;
                }
                else return;
            }
            foreach (LS2.Class.ButtonLayout bl in tmpPL.SelectedButtons)
            {
                if ((item.ImageIndex & 128) == 128)
                {
                    bl.DownTypeIndex = 1;
                    bl.DownCaption = key.Caption;
                    // The code is stored as "event,high,low". Example: Key_Event 3, Par_H 0 and
                    // Par_L 5 give "3,0,5". Type index 1 marks it as an event key, and the price
                    // is zeroed.
                    bl.DownCode = key.Key_Event + "," + key.Par_H + "," + key.Par_L;
                    bl.DownPrice = 0;
                    // An event on the lower level also turns on two-level display, as the
                    // lower-level product fill does.
                    bl.IsLine = true;
                }
                else
                {
                    bl.UpCaption = key.Caption;
                    bl.UpCode = key.Key_Event + "," + key.Par_H + "," + key.Par_L;
                    bl.UpPrice = 0;
                    bl.UpTypeIndex = 1;
                }
            }
            tmpPL.Refresh();

        }
        /// <summary>
        /// Adds one item per loaded event to the given submenu and stores i | val in ImageIndex.
        /// Called with 0 for the upper-level menu and 128 for the lower-level menu, which
        /// menuitem_Click decodes.
        /// </summary>
        private void LoadEventMenus(ToolStripMenuItem menu, byte val)
        {
            LS2.Class.KeyEvent key;
            for (int i = 0; i <  this.key1.Count; i++)
            {
                key = this.key1[i];
                ToolStripItem item = menu.DropDownItems.Add(key.Caption);
                item.ImageIndex = i | val;
                item.Click += new EventHandler(menuitem_Click);
            }
        }
        /// <summary>
        /// Translates the form and menu, loads the key events and builds both event submenus. It
        /// then relabels the first event items, clears the main panel's codes and reloads the
        /// working file into the panels. The first line of that file is a header; each later line
        /// describes one key.
        /// </summary>
        private void frmHoyKey_Load(object sender, EventArgs e)
        {
            LS2.Class.Pub.translate1.Clear();
            LS2.Class.Pub.translate1.Execute(this.contextMenuStrip1);
            LS2.Class.Pub.translate1.Execute(this);
             key1.Load();
             LoadEventMenus(eventsToolStripMenuItem, 0);
             LoadEventMenus(eventsToolStripMenuItem1, 128);
              // Joining three messages with ';' and splitting again gives three labels, so at most
              // the first three event items are relabelled.
              string msg = LS2.Class.Pub.translate1.GetMsg(10) + ";";
             msg+=LS2.Class.Pub.translate1.GetMsg(11) + ";";
             msg+=LS2.Class.Pub.translate1.GetMsg(12);
             string[] msgs = msg.Split(';');

             // Both submenus come from the same key1 list, so indexing the second menu with the
             // first menu's count stays in range.
             for (int i = 0; i < eventsToolStripMenuItem.DropDownItems.Count && i <= msgs.Count() -1; i++)
             {
                 eventsToolStripMenuItem.DropDownItems[i].Text = msgs[i];
                 eventsToolStripMenuItem1.DropDownItems[i].Text = msgs[i];
             }

            // Clears the codes before loading, so keys that the file does not reach carry no code.
            foreach (LS2.Class.ButtonLayout bl in panelLayout1.Buttons)
            {
                bl.UpCode = "";
                bl.DownCode = "";
            }
            HotKeyFile=LS2.Class.Pub.engendertmpfile("Hotkeyfile.txt");
            if (File.Exists(HotKeyFile))
            {
                int i = 0;
                bool firstline=false;
                tmpPL = panelLayout1;
                using (StreamReader sr = new StreamReader(HotKeyFile))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // The split is on ';', so a caption or code containing ';' spreads over
                        // extra fields and moves every later field along.
                        string[] Ts = line.Split(';');

                        if (firstline==false)
                        {
                            firstline = true;
                            try
                            {
                                // A header type that will not parse falls back to type 1 instead
                                // of stopping the load.
                                KeyType = Convert.ToInt16(Ts[0]);
                            }
                            catch
                            {
                                KeyType = 1;
                            }
                            // The type number is appended to the query text to fetch that type's
                            // invalid-key list for the main panel.
                            string txt = db1.GetStr("select InvalidKeys from HotKeySettings where id=" + KeyType);

                            panelLayout1.InvalidVal = txt;
                            // For type 5, the hidden tabControl2 page holding panelLayout2 moves
                            // into tabControl1 and the grid is fixed at 8 by 4, which is 32 keys.
                            // For other types that page goes back to the hidden control. The
                            // page-count checks keep a page from being moved twice.
                            if (KeyType == 5)
                            {
                                if (tabControl2.TabPages.Count>0)
                                   tabControl1.TabPages.Add(tabControl2.TabPages[0]);
                                panelLayout2.ColumnsCount = 8;
                                panelLayout2.RowsCount = 4;
                            }
                            else
                            {
                                if (tabControl1.TabPages.Count > 1)
                                   tabControl2.TabPages.Add(tabControl1.TabPages[1]);
                            }
                            // Row count is read before column count, the same order that
                            // button1_Click writes them.
                            panelLayout1.RowsCount = Convert.ToInt16(Ts[1]);
                            panelLayout1.ColumnsCount = Convert.ToInt16(Ts[2]);
                        }
                        else
                        {
                            try
                            {

                                tmpPL.Buttons[i].UpCaption = Ts[0];
                                tmpPL.Buttons[i].UpCode = Ts[1];
                                tmpPL.Buttons[i].UpPrice = Convert.ToDouble(Ts[2]);
                                string fontname = Ts[3];
                                float fontsize = (float)Convert.ToDouble(Ts[4]);
                                int fontstyle = Convert.ToInt32(Ts[5]);
                                Font f = new Font(fontname, fontsize, (FontStyle)fontstyle);
                                tmpPL.Buttons[i].UpFont = f;
                                int col = Convert.ToInt32(Ts[6]);
                                int col1 = Convert.ToInt32(Ts[7]);
                                // Colors are stored as signed ARGB integers, as written by
                                // Color.ToArgb.
                                tmpPL.Buttons[i].UpFontColor = Color.FromArgb(col);
                                tmpPL.Buttons[i].UpBackColor = Color.FromArgb(col1);
                                tmpPL.Buttons[i].DownCaption = Ts[8];
                                tmpPL.Buttons[i].DownCode = Ts[9];
                                tmpPL.Buttons[i].DownPrice = Convert.ToDouble(Ts[10]);
                                fontname = Ts[11];
                                fontsize = (float)Convert.ToDouble(Ts[12]);
                                fontstyle = Convert.ToInt32(Ts[13]);
                                f = new Font(fontname, fontsize, (FontStyle)fontstyle);
                                tmpPL.Buttons[i].DownFont = f;
                                col = Convert.ToInt32(Ts[14]);
                                col1 = Convert.ToInt32(Ts[15]);
                                 int line1=Convert.ToInt32(Ts[16]);
                                tmpPL.Buttons[i].DownFontColor = Color.FromArgb(col);
                                tmpPL.Buttons[i].DownBackColor = Color.FromArgb(col1);
                                tmpPL.Buttons[i].UpTypeIndex = Convert.ToInt32(Ts[17]);
                                tmpPL.Buttons[i].DownTypeIndex = Convert.ToInt32(Ts[18]);

                                // The image path is optional, so lines without field 19 still
                                // load.
                                if (Ts.Length > 19)
                                    tmpPL.Buttons[i].BackBmp = Ts[19];
                                tmpPL.Buttons[i].IsLine = false;
                                if (line1 == 1)
                                    tmpPL.Buttons[i].IsLine = true;
                                // The counter advances only after the whole line has parsed.
                                i++;
                                // For type 5, the first 80 key lines fill panelLayout1 and later
                                // lines go to panelLayout2. Example: the 81st key line fills
                                // panelLayout2 key 0.
                                if (KeyType == 5 && i >= 80)
                                {
                                    tmpPL = panelLayout2;
                                    i = 0;
                                }
                                // Reading stops once the current panel is full. If panelLayout1
                                // holds fewer than 80 keys, this stop comes before the switch, and
                                // panelLayout2 is never filled.
                                if (i >= tmpPL.Buttons.Count)
                                    break;
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(ex.Message);
                            }
                        }

                    }
                    sr.Close();
                    // Keys are renumbered after the header has resized the grid, because
                    // GetValidIndex and the save look keys up by Index.
                    for (int j = 0; j < panelLayout1.Buttons.Count; j++)
                        panelLayout1.Buttons[j].Index = j;
                    panelLayout1.Refresh();
                    if (KeyType == 5)
                        panelLayout2.Refresh();
                }
            }
        }

        /// <summary>
        /// Loads a tab-separated layout chosen by the user. A failure is reported, and keys
        /// already filled keep their new values.
        /// </summary>
        private void OpenBtn_Click(object sender, EventArgs e)
        {
            // Loading always starts on the main panel, and tmpPL is left on the panel where
            // loading ended.
            tmpPL = panelLayout1;
            openFileDialog1.Filter = "txt files (*.txt)|*.txt";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                bool firstline = false;
                int i = 0;
                string line = "";
                using (StreamReader sr = new StreamReader(openFileDialog1.FileName))
                {
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Same field layout as the working file, split on tabs instead of
                        // semicolons.
                        string[] Ts = line.Split('\t');
                        if (!firstline)
                        {
                            firstline = true;
                            // Unlike the working-file load, an unparsable type here throws and
                            // ends the read through the catch below.
                            KeyType = Convert.ToInt16(Ts[0]);
                            if (KeyType == 5)
                            {
                                
                                if (tabControl2.TabPages.Count>0)
                                     tabControl1.TabPages.Add(tabControl2.TabPages[0]);
                                panelLayout2.ColumnsCount = 8;
                                panelLayout2.RowsCount = 4;
                                
                            }
                            else
                            {
                                if (tabControl1.TabPages.Count > 1)
                                   tabControl2.TabPages.Add(tabControl1.TabPages[1]);
                                
                            }
                            panelLayout1.RowsCount = Convert.ToInt16(Ts[1]);
                            panelLayout1.ColumnsCount = Convert.ToInt16(Ts[2]);
                        }
                        else
                        {
                            // There is no stop when a panel is full: a line past the last key
                            // throws, and the catch reports it.
                            tmpPL.Buttons[i].UpCaption = Ts[0];
                            tmpPL.Buttons[i].UpCode = Ts[1];
                            tmpPL.Buttons[i].UpPrice = Convert.ToDouble(Ts[2]);
                            string fontname = Ts[3];
                            float fontsize = (float)Convert.ToDouble(Ts[4]);
                            int fontstyle = Convert.ToInt32(Ts[5]);
                            Font f = new Font(fontname, fontsize, (FontStyle)fontstyle);
                            tmpPL.Buttons[i].UpFont = f;
                            int col = Convert.ToInt32(Ts[6]);
                            int col1 = Convert.ToInt32(Ts[7]);
                            tmpPL.Buttons[i].UpFontColor = Color.FromArgb(col);
                            tmpPL.Buttons[i].UpBackColor = Color.FromArgb(col1);
                            tmpPL.Buttons[i].DownCaption = Ts[8];
                            tmpPL.Buttons[i].DownCode = Ts[9];
                            tmpPL.Buttons[i].DownPrice = Convert.ToDouble(Ts[10]);
                            fontname = Ts[11];
                            fontsize = (float)Convert.ToDouble(Ts[12]);
                            fontstyle = Convert.ToInt32(Ts[13]);
                            f = new Font(fontname,fontsize,(FontStyle)fontstyle);
                            tmpPL.Buttons[i].DownFont = f;
                            col = Convert.ToInt32(Ts[14]);
                            col1 = Convert.ToInt32(Ts[15]);
                            int line1 = Convert.ToInt32(Ts[16]);
                            tmpPL.Buttons[i].DownFontColor = Color.FromArgb(col);
                            tmpPL.Buttons[i].DownBackColor = Color.FromArgb(col1);
                            tmpPL.Buttons[i].UpTypeIndex = Convert.ToInt32(Ts[17]);
                            tmpPL.Buttons[i].DownTypeIndex = Convert.ToInt32(Ts[18]);
                            if (Ts.Length>19)
                               tmpPL.Buttons[i].BackBmp = Ts[19];
                            tmpPL.Buttons[i].IsLine = false;
                            if (line1 == 1)
                                tmpPL.Buttons[i].IsLine = true;
                            i++;
                            // Same 80-key switch to panelLayout2 for type 5 as in the working-file
                            // load.
                            if (KeyType == 5 && i >= 80)
                            {
                                tmpPL = panelLayout2;
                                i = 0;
                            }
                        }

                    }
                    sr.Close();
                    // Both panels are redrawn whatever the type; the Buttons Index values are not
                    // renumbered here.
                    panelLayout1.Refresh();
                    panelLayout2.Refresh();
                }

            }
            catch
            {
                MessageBox.Show(LS2.Class.Pub.systemstringdefine1.IndexOf("Hot-key file not read:") + " " + openFileDialog1.FileName);
            }
            
        }

        /// <summary>
        /// Exports the layout as tab-separated text in the field order that OpenBtn_Click reads.
        /// The header holds the type, rows and columns, then one line per key of panelLayout1, then
        /// panelLayout2's keys only for type 5. Neither the working file nor the database is
        /// touched, and cancelling writes nothing.
        /// </summary>
        private void SaveAsBtn_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter w = new StreamWriter(saveFileDialog1.FileName))
                {
                    string line = KeyType.ToString()+'\t';
                    line = line + panelLayout1.RowsCount.ToString() + '\t';
                    line = line + panelLayout1.ColumnsCount.ToString();
                    w.WriteLine(line);
                    int style, col, col1,line1;

                    // tmpPL is reassigned to the panel being written and stays on the last one
                    // after the export.
                    tmpPL = panelLayout1;
                    foreach (LS2.Class.ButtonLayout bl in tmpPL.Buttons)
                    {
                        line = "";
                        style = (int)bl.UpFont.Style;
                        col = bl.UpFontColor.ToArgb();
                        col1 = bl.UpBackColor.ToArgb();
                        line1 = 0;
                        if (bl.IsLine)
                            line1 = 1;
                        line = bl.UpCaption + '\t';
                        line = line + bl.UpCode + '\t';
                        line = line + bl.UpPrice.ToString() + '\t';
                        line = line + bl.UpFont.Name + '\t';
                        line = line + bl.UpFont.Size.ToString() + '\t';
                        line = line + style.ToString() + '\t';
                        line = line + col.ToString() + '\t';
                        line = line + col1.ToString() + '\t';
                        style = (int)bl.DownFont.Style;
                        col = bl.DownFontColor.ToArgb();
                        col1 = bl.DownBackColor.ToArgb();
                        line = line + bl.DownCaption + '\t';
                        line = line + bl.DownCode + '\t';
                        line = line + bl.DownPrice.ToString() + '\t';
                        line = line + bl.DownFont.Name + '\t';
                        line = line + bl.DownFont.Size.ToString() + '\t';
                        line = line + style.ToString() + '\t';
                        line = line + col.ToString() + '\t';
                        line = line + col1.ToString() + '\t';
                        line = line +line1.ToString()+ '\t';
                        line = line + bl.UpTypeIndex.ToString()+ '\t';
                        line = line + bl.DownTypeIndex.ToString()+'\t';
                        // The image path is always appended, even when empty, so each key line has
                        // 20 fields.
                        line += bl.BackBmp;
                        w.WriteLine(line);
                    }
                    if (KeyType == 5)
                    {
                        tmpPL = panelLayout2;
                        foreach (LS2.Class.ButtonLayout bl in tmpPL.Buttons)
                        {
                            line = "";
                            style = (int)bl.UpFont.Style;
                            col = bl.UpFontColor.ToArgb();
                            col1 = bl.UpBackColor.ToArgb();
                            line1 = 0;
                            if (bl.IsLine)
                                line1 = 1;
                            line = bl.UpCaption + '\t';
                            line = line + bl.UpCode + '\t';
                            line = line + bl.UpPrice.ToString() + '\t';
                            line = line + bl.UpFont.Name + '\t';
                            line = line + bl.UpFont.Size.ToString() + '\t';
                            line = line + style.ToString() + '\t';
                            line = line + col.ToString() + '\t';
                            line = line + col1.ToString() + '\t';
                            style = (int)bl.DownFont.Style;
                            col = bl.DownFontColor.ToArgb();
                            col1 = bl.DownBackColor.ToArgb();
                            line = line + bl.DownCaption + '\t';
                            line = line + bl.DownCode + '\t';
                            line = line + bl.DownPrice.ToString() + '\t';
                            line = line + bl.DownFont.Name + '\t';
                            line = line + bl.DownFont.Size.ToString() + '\t';
                            line = line + style.ToString() + '\t';
                            line = line + col.ToString() + '\t';
                            line = line + col1.ToString() + '\t';
                            line = line + line1.ToString() + '\t';
                            line = line + bl.UpTypeIndex.ToString() + '\t';
                            line = line + bl.DownTypeIndex.ToString() + '\t';
                            line += bl.BackBmp;
                            w.WriteLine(line);
                        }
                    }
                    w.Close();
                }
            }
        }
        /// <summary>
        /// Builds one INSERT into the Hotkey table for a single key. Text fields, both prices and
        /// the lower font size go through Pub.QuotedStr; the other numbers go in raw. The two-level
        /// flag is stored as 1 or 0, and the background image is not stored. A negative result from
        /// PostRows throws with the SQL text, so button1_Click's catch rolls the whole transaction
        /// back. Both callers pass id 0.
        /// </summary>
        private void SaveToDb(int id, LS2.Class.ButtonLayout button)
        {
            int style = (int)button.UpFont.Style;
            int col = button.UpFontColor.ToArgb();
            int col1 = button.UpBackColor.ToArgb();
            int line = 0;
            if (button.IsLine)
                line = 1;

            string sqlstr = "insert into Hotkey (id,UpCaption,UpCode,UpPrice,UpFontName,UpFontSize,UpStyle,Upfcolor,Upbcolor,DownCaption,DownCode,DownPrice,DownFontName,DownFontSize,Downstyle,Downfcolor,Downbcolor,isline,uptypeindex,downtypeindex) ";
            sqlstr = sqlstr +" Values(" + id.ToString() + "," + Pub.QuotedStr(button.UpCaption) + ",";
            sqlstr = sqlstr + Pub.QuotedStr(button.UpCode) + ",";
            sqlstr = sqlstr + Pub.QuotedStr(button.UpPrice.ToString()) + ",";
            sqlstr = sqlstr + Pub.QuotedStr(button.UpFont.Name) + ",";
            sqlstr = sqlstr + button.UpFont.Size.ToString() + ",";
            sqlstr = sqlstr + style.ToString() + ",";
            sqlstr = sqlstr + col.ToString() + ",";
            sqlstr = sqlstr + col1.ToString() + ",";
                       
            style = (int)button.DownFont.Style;
            col = button.DownFontColor.ToArgb();
            col1 = button.DownBackColor.ToArgb();
            sqlstr = sqlstr + Pub.QuotedStr(button.DownCaption )+ ",";
            sqlstr = sqlstr + Pub.QuotedStr(button.DownCode )+ ",";
            sqlstr = sqlstr + Pub.QuotedStr(button.DownPrice.ToString()) + ",";
            sqlstr = sqlstr + Pub.QuotedStr(button.DownFont.Name) + ",";
            sqlstr = sqlstr + Pub.QuotedStr(button.DownFont.Size.ToString()) + ",";
            sqlstr = sqlstr + style.ToString() + ",";
            sqlstr = sqlstr + col.ToString() + ",";
            sqlstr = sqlstr + col1.ToString() + ",";
            sqlstr = sqlstr + line.ToString()+",";
            sqlstr = sqlstr + button.UpTypeIndex.ToString()+",";
            sqlstr = sqlstr + button.DownTypeIndex.ToString()+")";
            if (db1.PostRows(sqlstr) < 0)
                throw new InvalidOperationException(sqlstr);
           
        }
        /// <summary>
        /// Save: rewrites the working file and replaces the whole Hotkey table in one transaction.
        /// A failure rolls it back, says so, and leaves saved false.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                button1.Enabled = false;
                saved = false;
                try
                {
                    db1.DataLayer1.BeginTransaction();
                    db1.DeleteRows("delete from Hotkey");
                    using (StreamWriter w = new StreamWriter(HotKeyFile))
                    {
                        // Semicolon-separated header in the order frmHoyKey_Load reads it: type,
                        // rows, columns.
                        string line = KeyType.ToString()+';';
                        line = line + panelLayout1.RowsCount.ToString() + ';';
                        line = line + panelLayout1.ColumnsCount.ToString();
                        w.WriteLine(line);
                        int style, col, col1,line1;
                        tmpPL = panelLayout1;
                        foreach (LS2.Class.ButtonLayout bl in tmpPL.Buttons)
                        {
                            line = "";
                            style = (int)bl.UpFont.Style;
                            col = bl.UpFontColor.ToArgb();
                            col1 = bl.UpBackColor.ToArgb();
                            line1 = 0;
                            if (bl.IsLine)
                                line1 = 1;
                            line = bl.UpCaption + ';';
                            line = line + bl.UpCode + ';';
                            line = line + bl.UpPrice.ToString() + ';';
                            line = line + bl.UpFont.Name + ';';
                            line = line + bl.UpFont.Size.ToString() + ';';
                            line = line + style.ToString() + ';';
                            line = line + col.ToString() + ';';
                            line = line + col1.ToString() + ';';
                            style = (int)bl.DownFont.Style;
                            col = bl.DownFontColor.ToArgb();
                            col1 = bl.DownBackColor.ToArgb();
                            line = line + bl.DownCaption + ';';
                            line = line + bl.DownCode + ';';
                            line = line + bl.DownPrice.ToString() + ';';
                            line = line + bl.DownFont.Name + ';';
                            line = line + bl.DownFont.Size.ToString() + ';';
                            line = line + style.ToString() + ';';
                            line = line + col.ToString() + ';';
                            line = line + col1.ToString() + ';';
                            line = line + line1.ToString()+";";
                            line = line + bl.UpTypeIndex.ToString()+";";
                            line = line + bl.DownTypeIndex.ToString()+";";
                            line = line + bl.BackBmp;
                            w.WriteLine(line);
                            // On the main panel, only keys for which GetValidIndex returns 0 get a
                            // table row. Every key is still written to the file.
                            if (tmpPL.GetValidIndex(bl.Index) == 0)
                                this.SaveToDb(0, bl);
                        }
                        // For type 5, panelLayout2's keys follow in the file, and each gets a
                        // table row with no GetValidIndex check.
                        if (KeyType == 5)
                        {
                            
                            tmpPL = panelLayout2;
                            foreach (LS2.Class.ButtonLayout bl in tmpPL.Buttons)
                            {
                                line = "";
                                style = (int)bl.UpFont.Style;
                                col = bl.UpFontColor.ToArgb();
                                col1 = bl.UpBackColor.ToArgb();
                                line1 = 0;
                                if (bl.IsLine)
                                    line1 = 1;
                                line = bl.UpCaption + ';';
                                line = line + bl.UpCode + ';';
                                line = line + bl.UpPrice.ToString() + ';';
                                line = line + bl.UpFont.Name + ';';
                                line = line + bl.UpFont.Size.ToString() + ';';
                                line = line + style.ToString() + ';';
                                line = line + col.ToString() + ';';
                                line = line + col1.ToString() + ';';
                                style = (int)bl.DownFont.Style;
                                col = bl.DownFontColor.ToArgb();
                                col1 = bl.DownBackColor.ToArgb();
                                line = line + bl.DownCaption + ';';
                                line = line + bl.DownCode + ';';
                                line = line + bl.DownPrice.ToString() + ';';
                                line = line + bl.DownFont.Name + ';';
                                line = line + bl.DownFont.Size.ToString() + ';';
                                line = line + style.ToString() + ';';
                                line = line + col.ToString() + ';';
                                line = line + col1.ToString() + ';';
                                line = line + line1.ToString() + ";";
                                line = line + bl.UpTypeIndex.ToString() + ";";
                                line = line + bl.DownTypeIndex.ToString() + ";";
                                line = line + bl.BackBmp;
                                w.WriteLine(line);
                                this.SaveToDb(0, bl);
                            }
                        }
                        w.Close();
                    }
                    // Commit runs only after the file is closed and every insert has succeeded;
                    // saved is set only after the commit.
                    db1.DataLayer1.CommitTransaction();
                    saved = true;
                }
                catch
                {

                    // Rollback undoes the delete and the inserts together, so the table keeps its
                    // previous rows.
                    db1.DataLayer1.RollbackTransaction();             
                    MessageBox.Show(LS2.Class.Pub.translate1.GetMsg(1));

                }
            }
            finally
            {
                button1.Enabled = true;
            }
                        

        }
       

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Writes every main-panel key's RowIndex and upper code as tab-separated lines, then the
        /// same keys again with their lower codes. For N keys the file has 2N lines.
        /// </summary>
        private void datatofile(string filename)
        {
            using (StreamWriter w = new StreamWriter(filename))
            {
                string line;
                foreach (LS2.Class.ButtonLayout bl in panelLayout1.Buttons)
                {
                    line = bl.RowIndex.ToString() + '\t' + bl.UpCode.ToString();
                    w.WriteLine(line);
                }
                foreach (LS2.Class.ButtonLayout bl in panelLayout1.Buttons)
                {
                    line = bl.RowIndex.ToString() + '\t' + bl.DownCode.ToString();
                    w.WriteLine(line);
                }
                w.Close();
            }

        }

        /// <summary>
        /// Runs the full Save first, so the scale receives exactly what was just written to the
        /// table and the file; nothing is sent when the Save fails.
        /// </summary>
        private void DownLoadBtn_Click(object sender, EventArgs e)
        {
            try
            {
                DownLoadBtn.Enabled = false;
                // Calls the Save handler directly, so saved reflects this very save.
                button1_Click(sender, e);
                if (!saved)
                    return;
                // Sends the hot-key update command through Devicedbctl only after a successful
                // save.
                Devicedbctl d = new Devicedbctl();
                d.execute(LS2.Class.QuanotraLs2Dll.tcmdname.CMD_TASK_UPDATE_HOTKEY);
            }
            finally
            {
                DownLoadBtn.Enabled = true;
            }

        }

        private void frmHoyKey_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Opens the Setting dialog and, on OK, applies its type, invalid keys and geometry. The
        /// type is the dialog's selected index plus 1, so the first entry is type 1. It moves the
        /// second-panel tab as Load does, writes each value to system.ini, and then resizes the
        /// main panel through SetKeyBoardInfo. The dialog is disposed whether or not OK was chosen.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Hotkeysetting Hksetting = new Hotkeysetting();
            Hksetting.Keyboardname = keyboardname;

            if (Hksetting.ShowDialog() == DialogResult.OK)
            {
                // Example: selecting the fifth entry, index 4, gives KeyType 5, which adds the
                // HotKey2 tab.
                KeyType = Hksetting.keyboardtype1.SelectedIndex + 1;
                panelLayout1.InvalidVal = Hksetting.InvalidKeys;
                if (KeyType == 5)
                {
                    if (tabControl2.TabPages.Count>0)
                      tabControl1.TabPages.Add(tabControl2.TabPages[0]);
                    panelLayout2.ColumnsCount = 8;
                    panelLayout2.RowsCount = 4;
                }
                else
                {
                    if (tabControl1.TabPages.Count > 1)
                        tabControl2.TabPages.Add(tabControl1.TabPages[1]);
                }
                keyboardname = Hksetting.Keyboardname;
                keyboardrow = Hksetting.Keyboardrow;
                keyboardcol = Hksetting.Keyboardcol;
                buttonwidth = Hksetting.Buttonwidth;
                buttonheight = Hksetting.Buttonheight;
                buttonleft = Hksetting.Buttonleft;
                buttontop = Hksetting.Buttontop;
                sheetwidth = Hksetting.Sheetwidth;
                sheetheight = Hksetting.Sheetheight;
                sheetleft = Hksetting.Sheetleft;
                sheettop = Hksetting.Sheettop;
                Scale224Key = Hksetting.Scale224Key;
                // A new ini reader is created on the same system.ini path before writing.
                inifile1 = new LS2.Class.inifiles(Application.StartupPath + "\\system.ini");
                inifile1.IniWriteValue("KeyBoardConfig", "keyboardrow", keyboardrow.ToString());
                inifile1.IniWriteValue("KeyBoardConfig", "keyboardcol", keyboardcol.ToString());
                inifile1.IniWriteValue("KeyBoardConfig", "buttonwidth", buttonwidth.ToString());
                inifile1.IniWriteValue("KeyBoardConfig", "buttonheight", buttonheight.ToString());
                inifile1.IniWriteValue("KeyBoardConfig", "buttonleft", buttonleft.ToString());
                inifile1.IniWriteValue("KeyBoardConfig", "buttontop", buttontop.ToString());
                inifile1.IniWriteValue("KeyBoardConfig", "sheetwidth", sheetwidth.ToString());
                inifile1.IniWriteValue("KeyBoardConfig", "sheetheight", sheetheight.ToString());
                inifile1.IniWriteValue("KeyBoardConfig", "sheetleft", sheetleft.ToString());
                inifile1.IniWriteValue("KeyBoardConfig", "sheettop", sheettop.ToString());
                inifile1.IniWriteValue("KeyBoardConfig", "keyboardname", KeyType.ToString());
                inifile1.IniWriteValue("KeyBoardConfig", "Scale224Key", (Scale224Key?1:0).ToString());
                // Grid counts change only here, after the ini file is written; the keys' contents
                // are not reloaded.
                SetKeyBoardInfo();
            }
            Hksetting.Dispose();

        }

        private void panelLayout1_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// With a single page in tabControl1 (any type but 5) the main panel is always active.
        /// Otherwise the first tab selects panelLayout1 and any other tab selects panelLayout2.
        /// </summary>
        private void GetActivePL()
        {
            if (tabControl1.TabPages.Count == 1 || tabControl1.SelectedIndex == 0)
            {
                tmpPL = panelLayout1;
            }
            else
            {
                tmpPL = panelLayout2;
            }
        }

        /// <summary>
        /// Fills the active panel from the PLU table in pluno order, using columns name1, unitprice
        /// and PLUNo. Capacity per level is columns times rows, minus 4 for type 4. The first
        /// capacity rows fill upper levels from key 0 on, the next capacity rows fill lower levels
        /// and turn on two-level display, and later rows are ignored. Example: 14 by 8 gives 112
        /// keys; rows 0 to 111 go to upper levels, 112 to 223 to lower levels, and row 224 stops
        /// the loop.
        /// </summary>
        private void AutoButton_Click(object sender, EventArgs e)
        {
            GetActivePL();
            string sql = "select * from PLU order by pluno";
            DataTable dt1 = new DataTable();
            dt1 = db1.ReadRows(dt1, sql);
            int intPLUCount = tmpPL.ColumnsCount * tmpPL.RowsCount;
            // Example for type 4 on 14 by 8: capacity is 108 per level, and row 35 lands on key
            // 37. The last upper row, 107, lands on key 109.
            if (KeyType == 4)
                intPLUCount -= 4;

            for (int i = 0; i <= dt1.Rows.Count-1; i++)
            {
                DataRow dr = dt1.Rows[i];
                // i + 1 is the 1-based row number; it is compared with twice the capacity to stop
                // after both levels are full.
                if (i + 1 > intPLUCount * 2)
                { break; }
                else
                {
                    if (i + 1 > intPLUCount)
                    {
                        if (KeyType == 4)
                        {
                            // For type 4, the rows from 35 on of each level move two keys on,
                            // past the reserved keys 35 and 36.
                            if (i >= 35 + intPLUCount)
                            {
                                tmpPL.Buttons[i - intPLUCount + 2].DownCaption = dr["name1"].ToString();
                                tmpPL.Buttons[i - intPLUCount + 2].DownPrice = Convert.ToDouble(dr["unitprice"].ToString());
                                tmpPL.Buttons[i - intPLUCount + 2].DownCode = dr["PLUNo"].ToString();
                                tmpPL.Buttons[i - intPLUCount + 2].DownTypeIndex= 0;
                                tmpPL.Buttons[i - intPLUCount + 2].IsLine =true;                                
                            }
                            else
                            {
                                tmpPL.Buttons[i - intPLUCount].DownCaption = dr["name1"].ToString();
                                tmpPL.Buttons[i - intPLUCount].DownPrice = Convert.ToDouble(dr["unitprice"].ToString());
                                tmpPL.Buttons[i - intPLUCount].DownCode = dr["PLUNo"].ToString();
                                tmpPL.Buttons[i - intPLUCount].DownTypeIndex = 0;
                                tmpPL.Buttons[i - intPLUCount].IsLine= true;
                            }
                        }
                        else
                        {
                            tmpPL.Buttons[i-intPLUCount].DownCaption = dr["name1"].ToString();
                            tmpPL.Buttons[i - intPLUCount].DownPrice = Convert.ToDouble(dr["unitprice"].ToString());
                            tmpPL.Buttons[i - intPLUCount].DownCode = dr["PLUNo"].ToString();
                            tmpPL.Buttons[i - intPLUCount].DownTypeIndex = 0;
                            tmpPL.Buttons[i - intPLUCount].IsLine = true;
                        }
                    }
                    else
                    {
                        if (KeyType == 4)
                        {
                            if (i >= 35)
                            {
                                // Keys 35 and 36 are skipped on the upper level as well; rows from
                                // 35 on go two keys further.
                                tmpPL.Buttons[i + 2].UpCaption = dr["name1"].ToString();
                                tmpPL.Buttons[i + 2].UpPrice = Convert.ToDouble(dr["unitprice"].ToString());
                                tmpPL.Buttons[i + 2].UpCode = dr["PLUNo"].ToString();
                                tmpPL.Buttons[i + 2].UpTypeIndex = 0;
                            }
                            else
                            {
                                tmpPL.Buttons[i].UpCaption = dr["name1"].ToString();
                                tmpPL.Buttons[i].UpPrice = Convert.ToDouble(dr["unitprice"].ToString());
                                tmpPL.Buttons[i].UpCode = dr["PLUNo"].ToString();
                                tmpPL.Buttons[i].UpTypeIndex = 0;
                            }
                        }
                        else
                        {
                            tmpPL.Buttons[i].UpCaption = dr["name1"].ToString();
                            tmpPL.Buttons[i].UpPrice = Convert.ToDouble(dr["unitprice"].ToString());
                            tmpPL.Buttons[i].UpCode = dr["PLUNo"].ToString();
                            tmpPL.Buttons[i].UpTypeIndex = 0;
                        }
                    }
                }
            }
            tmpPL.Refresh();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Sets a picture on the selected keys and turns off two-level display for them. Keys for
        /// which GetValidIndex is not 0 are skipped.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            GetActivePL();
            // The path chosen in the dialog is stored as given in BackBmp. It goes into the saved
            // files as the last field but not into the Hotkey table.
            openFileDialog1.Filter = "bmp files (*.bmp)|*.bmp|jpg files (*.jpg)|*.jpg";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            foreach (LS2.Class.ButtonLayout bl in tmpPL.SelectedButtons)
            {
                if (tmpPL.GetValidIndex(bl.Index) != 0)
                    continue;
                // A picture key loses its two-level display, so only the image and the upper level
                // remain.
                bl.IsLine = false;
                bl.BackBmp = openFileDialog1.FileName;
            }
            tmpPL.Refresh();
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {

        }

        /// <summary>
        /// Mono's preview draws each page on a bitmap of the paper's width and height whatever
        /// Landscape says, so a landscape page is previewed on the paper turned on its side.
        /// </summary>
        private void printDocument1_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // Only landscape pages rendered for preview are changed; real printing and portrait
            // pages keep their settings.
            if (!e.PageSettings.Landscape || printDocument1.PrintController == null || !printDocument1.PrintController.IsPreview)
                return;
            PaperSize paper = e.PageSettings.PaperSize;
            // Swapping the sides and clearing Landscape keeps the same drawing area. Example: an
            // 850 by 1100 paper becomes 1100 by 850 in portrait.
            e.PageSettings.PaperSize = new PaperSize(paper.PaperName, paper.Height, paper.Width);
            e.PageSettings.Landscape = false;
        }

        private void stLevelToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Container for designer components such as the context menu, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components when disposing is true, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. tabControl2 is invisible and holds tabPage2 with panelLayout2; tab
        /// changes elsewhere move that page into tabControl1 for type 5. Both panels share
        /// contextMenuStrip1, whose two event submenus start empty and are filled in
        /// frmHoyKey_Load. panelLayout1 starts at 14 columns by 8 rows, and printDocument1 is the
        /// document behind both the preview and the page-setup dialogs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHoyKey));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stLevelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setFontToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.generateHotKeyTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearHotKeyTableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setBackColorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.eventsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearHotKeyTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setBackColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.eventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cancel2stLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.clearAllHotKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelLayout2 = new LS2.Class.PanelLayout();
            this.AutoButton = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SaveasBtn = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.PreviewBtn = new System.Windows.Forms.Button();
            this.DownLoadBtn = new System.Windows.Forms.Button();
            this.OpenBtn = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelLayout1 = new LS2.Class.PanelLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stLevelToolStripMenuItem1,
            this.stLevelToolStripMenuItem,
            this.toolStripSeparator3,
            this.cancel2stLevelToolStripMenuItem,
            this.userToolStripMenuItem,
            this.toolStripSeparator4,
            this.clearAllHotKeyToolStripMenuItem,
            this.toolStripSeparator6,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(175, 176);
            this.contextMenuStrip1.Text = "1st level";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // stLevelToolStripMenuItem1
            // 
            this.stLevelToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setFontToolStripMenuItem1,
            this.generateHotKeyTableToolStripMenuItem,
            this.clearHotKeyTableToolStripMenuItem1,
            this.setBackColorToolStripMenuItem1,
            this.toolStripSeparator2,
            this.eventsToolStripMenuItem1});
            this.stLevelToolStripMenuItem1.Name = "stLevelToolStripMenuItem1";
            this.stLevelToolStripMenuItem1.Size = new System.Drawing.Size(174, 22);
            this.stLevelToolStripMenuItem1.Text = "2nd Level";
            this.stLevelToolStripMenuItem1.Click += new System.EventHandler(this.stLevelToolStripMenuItem1_Click);
            // 
            // setFontToolStripMenuItem1
            // 
            this.setFontToolStripMenuItem1.Name = "setFontToolStripMenuItem1";
            this.setFontToolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            this.setFontToolStripMenuItem1.Text = "Set Font";
            this.setFontToolStripMenuItem1.Click += new System.EventHandler(this.setFontToolStripMenuItem1_Click);
            // 
            // generateHotKeyTableToolStripMenuItem
            // 
            this.generateHotKeyTableToolStripMenuItem.Name = "generateHotKeyTableToolStripMenuItem";
            this.generateHotKeyTableToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.generateHotKeyTableToolStripMenuItem.Text = "Generate Hot Key Table";
            this.generateHotKeyTableToolStripMenuItem.Click += new System.EventHandler(this.generateHotKeyTableToolStripMenuItem_Click);
            // 
            // clearHotKeyTableToolStripMenuItem1
            // 
            this.clearHotKeyTableToolStripMenuItem1.Name = "clearHotKeyTableToolStripMenuItem1";
            this.clearHotKeyTableToolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            this.clearHotKeyTableToolStripMenuItem1.Text = "Clear Hot Key Table";
            this.clearHotKeyTableToolStripMenuItem1.Click += new System.EventHandler(this.clearHotKeyTableToolStripMenuItem1_Click);
            // 
            // setBackColorToolStripMenuItem1
            // 
            this.setBackColorToolStripMenuItem1.Name = "setBackColorToolStripMenuItem1";
            this.setBackColorToolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            this.setBackColorToolStripMenuItem1.Text = "Set BackColor";
            this.setBackColorToolStripMenuItem1.Click += new System.EventHandler(this.setBackColorToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(212, 6);
            // 
            // eventsToolStripMenuItem1
            // 
            this.eventsToolStripMenuItem1.Name = "eventsToolStripMenuItem1";
            this.eventsToolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            this.eventsToolStripMenuItem1.Text = "Events";
            // 
            // stLevelToolStripMenuItem
            // 
            this.stLevelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setFontToolStripMenuItem,
            this.genToolStripMenuItem,
            this.clearHotKeyTableToolStripMenuItem,
            this.setBackColorToolStripMenuItem,
            this.toolStripSeparator1,
            this.eventsToolStripMenuItem});
            this.stLevelToolStripMenuItem.Name = "stLevelToolStripMenuItem";
            this.stLevelToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.stLevelToolStripMenuItem.Text = "1st Level";
            // 
            // setFontToolStripMenuItem
            // 
            this.setFontToolStripMenuItem.Name = "setFontToolStripMenuItem";
            this.setFontToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.setFontToolStripMenuItem.Text = "Set Font";
            this.setFontToolStripMenuItem.Click += new System.EventHandler(this.setFontToolStripMenuItem_Click);
            // 
            // genToolStripMenuItem
            // 
            this.genToolStripMenuItem.Name = "genToolStripMenuItem";
            this.genToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.genToolStripMenuItem.Text = "Generate Hot Key Table";
            this.genToolStripMenuItem.Click += new System.EventHandler(this.genToolStripMenuItem_Click);
            // 
            // clearHotKeyTableToolStripMenuItem
            // 
            this.clearHotKeyTableToolStripMenuItem.Name = "clearHotKeyTableToolStripMenuItem";
            this.clearHotKeyTableToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.clearHotKeyTableToolStripMenuItem.Text = "Clear Hot Key Table";
            this.clearHotKeyTableToolStripMenuItem.Click += new System.EventHandler(this.clearHotKeyTableToolStripMenuItem_Click);
            // 
            // setBackColorToolStripMenuItem
            // 
            this.setBackColorToolStripMenuItem.Name = "setBackColorToolStripMenuItem";
            this.setBackColorToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.setBackColorToolStripMenuItem.Text = "Set BackColor";
            this.setBackColorToolStripMenuItem.Click += new System.EventHandler(this.setBackColorToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(212, 6);
            // 
            // eventsToolStripMenuItem
            // 
            this.eventsToolStripMenuItem.Name = "eventsToolStripMenuItem";
            this.eventsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.eventsToolStripMenuItem.Text = "Events";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(171, 6);
            // 
            // cancel2stLevelToolStripMenuItem
            // 
            this.cancel2stLevelToolStripMenuItem.Name = "cancel2stLevelToolStripMenuItem";
            this.cancel2stLevelToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.cancel2stLevelToolStripMenuItem.Text = "Cancel 2nd Level";
            this.cancel2stLevelToolStripMenuItem.Click += new System.EventHandler(this.cancel2stLevelToolStripMenuItem_Click);
            // 
            // userToolStripMenuItem
            // 
            this.userToolStripMenuItem.Name = "userToolStripMenuItem";
            this.userToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.userToolStripMenuItem.Text = "Use 2nd Level";
            this.userToolStripMenuItem.Click += new System.EventHandler(this.userToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(171, 6);
            // 
            // clearAllHotKeyToolStripMenuItem
            // 
            this.clearAllHotKeyToolStripMenuItem.Name = "clearAllHotKeyToolStripMenuItem";
            this.clearAllHotKeyToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.clearAllHotKeyToolStripMenuItem.Text = "Clear All Hot Key";
            this.clearAllHotKeyToolStripMenuItem.Click += new System.EventHandler(this.clearAllHotKeyToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(171, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(174, 22);
            this.toolStripMenuItem2.Text = "Load Image";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // fontDialog1
            // 
            this.fontDialog1.ShowColor = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.printDocument1_QueryPageSettings);
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl2);
            this.panel1.Controls.Add(this.AutoButton);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.SaveasBtn);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.PreviewBtn);
            this.panel1.Controls.Add(this.DownLoadBtn);
            this.panel1.Controls.Add(this.OpenBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 464);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1169, 47);
            this.panel1.TabIndex = 8;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabControl2.Location = new System.Drawing.Point(969, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(200, 47);
            this.tabControl2.TabIndex = 15;
            this.tabControl2.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panelLayout2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(192, 21);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "HotKey2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panelLayout2
            // 
            this.panelLayout2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelLayout2.ButtonWidth = 80;
            this.panelLayout2.ColumnsCount = 8;
            this.panelLayout2.ContextMenuStrip = this.contextMenuStrip1;
            this.panelLayout2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLayout2.EndPoint = new System.Drawing.Point(0, 0);
            this.panelLayout2.Location = new System.Drawing.Point(3, 3);
            this.panelLayout2.Name = "panelLayout2";
            this.panelLayout2.OffSet = 2;
            this.panelLayout2.RowsCount = 4;
            this.panelLayout2.Size = new System.Drawing.Size(186, 15);
            this.panelLayout2.StartPoint = new System.Drawing.Point(0, 0);
            this.panelLayout2.TabIndex = 13;
            // 
            // AutoButton
            // 
            this.AutoButton.Location = new System.Drawing.Point(5, 6);
            this.AutoButton.Name = "AutoButton";
            this.AutoButton.Size = new System.Drawing.Size(93, 34);
            this.AutoButton.TabIndex = 14;
            this.AutoButton.Text = "Auto";
            this.AutoButton.UseVisualStyleBackColor = true;
            this.AutoButton.Click += new System.EventHandler(this.AutoButton_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(563, 6);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(93, 34);
            this.button3.TabIndex = 13;
            this.button3.Text = "Setting";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(656, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(93, 34);
            this.button2.TabIndex = 12;
            this.button2.Text = "Close";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // SaveasBtn
            // 
            this.SaveasBtn.Location = new System.Drawing.Point(191, 6);
            this.SaveasBtn.Name = "SaveasBtn";
            this.SaveasBtn.Size = new System.Drawing.Size(93, 34);
            this.SaveasBtn.TabIndex = 8;
            this.SaveasBtn.Text = "Save As";
            this.SaveasBtn.UseVisualStyleBackColor = true;
            this.SaveasBtn.Click += new System.EventHandler(this.SaveAsBtn_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(284, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 34);
            this.button1.TabIndex = 11;
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // PreviewBtn
            // 
            this.PreviewBtn.Location = new System.Drawing.Point(470, 6);
            this.PreviewBtn.Name = "PreviewBtn";
            this.PreviewBtn.Size = new System.Drawing.Size(93, 34);
            this.PreviewBtn.TabIndex = 10;
            this.PreviewBtn.Text = "Preview";
            this.PreviewBtn.UseVisualStyleBackColor = true;
            this.PreviewBtn.Click += new System.EventHandler(this.PreviewBtn_Click);
            // 
            // DownLoadBtn
            // 
            this.DownLoadBtn.Location = new System.Drawing.Point(377, 6);
            this.DownLoadBtn.Name = "DownLoadBtn";
            this.DownLoadBtn.Size = new System.Drawing.Size(93, 34);
            this.DownLoadBtn.TabIndex = 9;
            this.DownLoadBtn.Text = "DownLoad";
            this.DownLoadBtn.UseVisualStyleBackColor = true;
            this.DownLoadBtn.Click += new System.EventHandler(this.DownLoadBtn_Click);
            // 
            // OpenBtn
            // 
            this.OpenBtn.Location = new System.Drawing.Point(98, 6);
            this.OpenBtn.Name = "OpenBtn";
            this.OpenBtn.Size = new System.Drawing.Size(93, 34);
            this.OpenBtn.TabIndex = 7;
            this.OpenBtn.Text = "Open";
            this.OpenBtn.UseVisualStyleBackColor = true;
            this.OpenBtn.Click += new System.EventHandler(this.OpenBtn_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1169, 511);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.panelLayout1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1161, 485);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Hotkey";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelLayout1
            // 
            this.panelLayout1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelLayout1.ButtonWidth = 80;
            this.panelLayout1.ColumnsCount = 14;
            this.panelLayout1.ContextMenuStrip = this.contextMenuStrip1;
            this.panelLayout1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLayout1.EndPoint = new System.Drawing.Point(0, 0);
            this.panelLayout1.Location = new System.Drawing.Point(3, 3);
            this.panelLayout1.Name = "panelLayout1";
            this.panelLayout1.OffSet = 2;
            this.panelLayout1.RowsCount = 8;
            this.panelLayout1.Size = new System.Drawing.Size(1155, 479);
            this.panelLayout1.StartPoint = new System.Drawing.Point(0, 0);
            this.panelLayout1.TabIndex = 10;
            this.panelLayout1.DoubleClick += new System.EventHandler(this.panelLayout1_DoubleClick);
            // 
            // frmHoyKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1169, 511);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmHoyKey";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hotkey";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHoyKey_FormClosing);
            this.Load += new System.EventHandler(this.frmHoyKey_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ToolStripMenuItem stLevelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setFontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem genToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearHotKeyTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stLevelToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem setFontToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem generateHotKeyTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearHotKeyTableToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cancel2stLevelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setBackColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setBackColorToolStripMenuItem1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        /// <summary>
        /// Print document whose PrintPage and QueryPageSettings events render the preview pages.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.ToolStripMenuItem clearAllHotKeyToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button SaveasBtn;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button PreviewBtn;
        private System.Windows.Forms.Button DownLoadBtn;
        private System.Windows.Forms.Button OpenBtn;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Its page count decides in GetActivePL whether a second panel can be active.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Main key grid; its Index values must follow list order for GetValidIndex lookups.
        /// </summary>
        private LS2.Class.PanelLayout panelLayout1;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Upper-level event submenu; its items carry ImageIndex values without bit 128.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem eventsToolStripMenuItem;
        /// <summary>
        /// Lower-level event submenu; its items carry ImageIndex values with bit 128 set.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem eventsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Button AutoButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Hidden holder for the HotKey2 page while the key type is not 5.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Second key grid, 8 by 4, used only when KeyType is 5.
        /// </summary>
        private LS2.Class.PanelLayout panelLayout2;


    }
}
