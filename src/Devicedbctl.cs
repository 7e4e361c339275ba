/*
 * Windows Forms dialog that turns the current Option into a list of per-device tasks and passes
 * them to a communicationwindow. The left checklist shows the TaskItems that belong to that
 * Option. The first tab lists devices from Pub.device1 in a grid; the second tab takes a single
 * connection by serial port or IP address. On Execute, CheckItem expands each chosen device into
 * one or more devicesitem tasks, numbers them from the index counter and appends them to
 * Pub.selectdevice, which is cleared at the start of each run. Connection settings are read from
 * system.ini on load and written back on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LS2.Class;
using System.Linq;
using System.IO.Ports;

namespace LS2
{
    public class Devicedbctl : Form
    {
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Button button3;
        private Button button4;
        private DataGridView dataGridView1;
        private Panel panel1;
        private CheckedListBox checkedListBox1;
        private CheckBox checkall1;
        private TabPage tabPage2;
        private GroupBox groupBox1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Panel panel2;
        private Label label2;
        private Label label1;
        private Panel panel3;
        private TextBox ipaddressedt;
        private Label label4;
        private ComboBox baudratelist;
        private ComboBox comportlist;
        private Panel panel4;
        private CheckBox devicecheckall;

        /// <summary>
        /// Chooses which TaskItems the checklist shows and which branch of CheckItem builds tasks,
        /// so set it before execute or execute1 is called.
        /// </summary>
        public ControlTaskOption Option
        {
            get
            {
                return this.option;
            }
            set
            {
                this.option = value;
            }
        }
       FontManagers fontmanager1 = new FontManagers();
        pictureManagers picmanagers1 = new pictureManagers();
        DbClass db1 = new DbClass();
        DataTable table1 = new DataTable();
        TaskItems task1 = new TaskItems ();
        PackageData package1 = new PackageData();
        /// <summary>
        /// Default operation when no caller sets Option before showing the form.
        /// </summary>
        ControlTaskOption option =   ControlTaskOption.UpgradeDown;
        /// <summary>
        /// Next task ID handed out by AddDevice; it starts at 1 and is never reset here, so IDs
        /// keep rising across runs for the life of the form.
        /// </summary>
        uint index = 1;
        string programmefile = "";
        /// <summary>
        /// Holds the COMPort, BaudRate, IPAddress and Mode keys under the "default" section, read
        /// on load and written on close.
        /// </summary>
        string systemfile = Application.StartupPath + "\\system.ini";
        inifiles inifile=null;
        /// <summary>
        /// Checked state of the clicked checklist item, recorded by checkedListBox1_Click and read
        /// by checkedListBox1_ItemCheck to decide the new state.
        /// </summary>
        bool oldStatus = false;
        /// <summary>
        /// True only while checkall1_CheckedChanged sets every item, so checkedListBox1_ItemCheck
        /// leaves those changes as requested.
        /// </summary>
        bool SelAll = false;
        private IContainer components = null;
        /// <summary>
        /// Loads the font configuration that the FormatFlash branch of CheckItem later searches by
        /// country type.
        /// </summary>
        public Devicedbctl()
        {
            InitializeComponent();
            string fontfile=Application.StartupPath+"\\Font\\Config.ini";
            this.fontmanager1.LoadToFile(fontfile);

            inifile = new inifiles(this.systemfile);
      }
        /// <summary>
        /// 下载程序
        /// </summary>
        /// <param name="file"></param>
        public void Downloadprogramme(string file)
        {
            // Option must be set before execute, because CheckListBoxView filters the checklist by
            // it; programmefile becomes the task file in the UpgradeProgramme branch.
            this.Option = ControlTaskOption.UpgradeProgramme;
            this.programmefile = file;            
            this.execute(QuanotraLs2Dll.tcmdname.CMD_TASK_DOWNLOADPROGRAMME);
        }
       
        /// <summary>
        /// Fills the checklist with the TaskItems whose Option matches the current one. An item
        /// starts checked when its Command equals cmd, or always when cmd is CMD_USER_TASK. With no
        /// matching items the "Check All" box is hidden.
        /// </summary>
        private void CheckListBoxView(QuanotraLs2Dll.tcmdname cmd)
        {
            checkedListBox1.Items.Clear();
            for (int i = 0; i < task1.Count; i++)
            {
                if (task1[i].Option != Option)
                    continue;
                if (task1[i].Command == cmd || cmd==QuanotraLs2Dll.tcmdname.CMD_USER_TASK)
                    checkedListBox1.Items.Add(task1[i], true);
                else
                    checkedListBox1.Items.Add(task1[i], false);

            }
            this.checkall1.Visible = checkedListBox1.Items.Count != 0;
            checkedListBox1.DisplayMember = "Caption";
            if (cmd == QuanotraLs2Dll.tcmdname.CMD_USER_TASK)
                this.checkall1.Checked = true;
        }
        /// <summary>
        /// Prepares the checklist and shows the form modally; the tasks run from the Execute
        /// button, not from here, and the dialog result is not used afterwards.
        /// </summary>
        public void execute(QuanotraLs2Dll.tcmdname cmd)
        {

            CheckListBoxView(cmd);
            if (ShowDialog() != DialogResult.OK)
            {
                return;
            }
        }
        /// <summary>
        /// 单设备连接
        /// </summary>
        /// <param name="cmd"></param>
        public void execute1(QuanotraLs2Dll.tcmdname cmd)
        {

            // Repeats the setup that Devicedbctl_Load does, since the form is never shown here,
            // and then runs a single-device task at once with the restored settings.
            CheckListBoxView(cmd);
            RefreshDb();
            comportlist.Items.Clear();
            string[] ss = SerialPort.GetPortNames();
            for (int i = 0; i < ss.Count(); i++)
            {
                comportlist.Items.Add(ss[i]);
            }
            if (ss.Count() > 0)
            {
                comportlist.SelectedIndex = 0;
            }
            baudratelist.SelectedIndex = 4;
            comportlist.Text = inifile.IniReadValue("default", "COMPort", "COM1");
            baudratelist.Text = inifile.IniReadValue("default", "BaudRate", "115200");
            ipaddressedt.Text = inifile.IniReadValue("default", "IPAddress","192.168.1.87");
            radioButton2.Checked = false;
            radioButton1.Checked = true;
            if (inifile.IniReadValue("default", "Mode","1") == "1")
            {
                radioButton2.Checked = true;
                radioButton1.Checked = false;
            }  
            Pub.translate1.Clear();
            Pub.translate1.Execute(this);
            this.SingleExecuteTask();

        }
        /// <summary>
        /// Rebuilds the grid rows from Pub.device1 after Pub.RefreshDevice. The columns are created
        /// only on the first call; later calls clear the rows and keep the schema. Rows are added
        /// in Pub.device1 order, which MultiExecuteTask relies on to map a grid row back to its
        /// device.
        /// </summary>
        private void RefreshDb()
        {
            this.table1.Clear();
            DataRow row1 = null;
            DataColumn column1 = null;
            Pub.RefreshDevice();

            if (this.table1.Columns.Count == 0)
            {
                column1 = new DataColumn();
                column1.DataType = Type.GetType("System.Boolean");
                column1.ColumnName = "Check";
                this.table1.Columns.Add(column1);

                column1 = new DataColumn();
                column1.DataType = Type.GetType("System.String");
                column1.ColumnName = "Mode";
                column1.ReadOnly = true;
                this.table1.Columns.Add(column1);

                column1 = new DataColumn();
                column1.DataType = Type.GetType("System.String");
                column1.ColumnName = "MacId";
                column1.ReadOnly = true;
                this.table1.Columns.Add(column1);

                column1 = new DataColumn();
                column1.DataType = Type.GetType("System.String");
                column1.ColumnName = "Host";
                column1.ReadOnly = true;
                this.table1.Columns.Add(column1);

                column1 = new DataColumn();
                column1.DataType = Type.GetType("System.String");
                column1.ColumnName = "CommName";
                column1.ReadOnly = true;
                this.table1.Columns.Add(column1);



            }



            for (int i = 0; i < Pub.device1.Count; i++)
            {


                // The Check column is left unset, so a new row starts unselected until the user or
                // devicecheckall ticks it.
                row1 = this.table1.NewRow();
                row1["MacId"] = Pub.device1[i].MachineId;
                row1["Host"] = Pub.device1[i].Host;
                row1["CommName"] = Pub.device1[i].CommName;
                row1["Mode"] = Pub.device1[i].Mode.ToString();
                this.table1.Rows.Add(row1);
            }
            dataGridView1.DataSource = table1;
            // Hides the Mode column, the second one added above.
            this.dataGridView1.Columns[1].Visible = false;
        }     

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Devicedbctl_Load(object sender, EventArgs e)
        {
            RefreshDb();
            comportlist.Items.Clear();
            string[] ss = SerialPort.GetPortNames();
            for (int i = 0; i < ss.Count(); i++)
            {
                comportlist.Items.Add(ss[i]);
            }
            if (ss.Count() > 0)
            {
                comportlist.SelectedIndex = 0;
            }
            // Index 4 is "115200", the last of the five rates in the designer list; the Text read
            // from system.ini below then overrides it.
            baudratelist.SelectedIndex = 4;
            comportlist.Text = inifile.IniReadValue("default", "COMPort", "COM1");
            baudratelist.Text = inifile.IniReadValue("default", "BaudRate", "115200");
            ipaddressedt.Text = inifile.IniReadValue("default", "IPAddress", "192.168.1.87");

            radioButton2.Checked = false;
            radioButton1.Checked = true;
            // Mode "1" (also the default when the key is missing) selects Ethernet; any other
            // value selects the serial cable.
            if (inifile.IniReadValue("default", "Mode", "1") == "1")
            {
                radioButton2.Checked = true;
                radioButton1.Checked = false;
            }   
            // Both handlers are called because each acts only when its own button is checked, so
            // exactly one sets which fields are enabled.
            this.radioButton1_CheckedChanged(sender, e);
            this.radioButton2_CheckedChanged(sender, e);
            Pub.translate1.Clear();
            Pub.translate1.Execute(this);
         
        }
        #region 任务处理器

        /// <summary>
        /// Builds a separate devicesitem with the same MachineId and fills it through Assign, so
        /// each task can get its own Caption, files and ID without altering the entry it came from.
        /// </summary>
        private devicesitem Newdevice(devicesitem e)
        {
            devicesitem newit = new devicesitem(e.MachineId);
            newit.Assign(e);           
            return newit;
        }

        /// <summary>
        /// Gives the task the next ID and its command, then queues it in Pub.selectdevice for
        /// communicationwindow.
        /// </summary>
        private void AddDevice(devicesitem item, QuanotraLs2Dll.tcmdname cmd)
        {
            item.ID = index;
            item.Command = cmd;
            index++;
            Pub.selectdevice.Add(item);
        }

        /// <summary>
        /// Expands one device into tasks according to Option. EraseData, UpgradeProgramme and
        /// Connect add one task each. UpgradeUp and UpgradeDown add one task for each checked item.
        /// FormatFlash adds one task for each font file, and DownLogo one for each picture. Any
        /// other Option adds nothing.
        /// </summary>
        private void CheckItem(devicesitem e)
        {
            devicesitem newit;
            switch (Option)
            {
                case ControlTaskOption.EraseData:
                    newit = Newdevice(e);
                    newit.Caption = Pub.systemstringdefine1.IndexOf("Delete plu data...");
                    AddDevice(newit, QuanotraLs2Dll.tcmdname.CMD_TASK_ERASE_PLU);
                    break;


                case ControlTaskOption.UpgradeUp:
                case ControlTaskOption.UpgradeDown:
                    for (int i = 0; i < this.checkedListBox1.CheckedItems.Count; i++)
                    {
                        TaskItem item = this.checkedListBox1.CheckedItems[i] as TaskItem;
                        newit = Newdevice(e);
                        newit.Caption = item.Caption;
                        // For a download, the hotkey task packs the whole Hotkey table into its
                        // file instead of using the generic package file.
                        if (item.Command == QuanotraLs2Dll.tcmdname.CMD_TASK_UPDATE_HOTKEY && Option == ControlTaskOption.UpgradeDown)//热键单独制作
                        {

                            DataTable dt1 = new DataTable();
                            dt1 = db1.ReadRows(dt1, "select * from Hotkey");

                            newit.Transactfile1 = package1.HotKeyPackage(dt1);

                        }
                        else
                        {
                            if (Option == ControlTaskOption.UpgradeDown)
                            {
                                newit.Transactfile1 = package1.ExecuteDownFile(item.Command, null);
                            }
                            if (Option == ControlTaskOption.UpgradeUp)
                            {
                                newit.Transactfile1 = package1.ExecuteUpFile(item.Command, "");
                                // Journal upload needs three files, with the suffixes _total,
                                // _item and _pay; this replaces the file set just above.
                                if (item.Command == QuanotraLs2Dll.tcmdname.CMD_TASK_UPLOAD_JOURNALDATA)
                                {
                                    newit.Transactfile1 = package1.ExecuteUpFile(item.Command, "_total");
                                    newit.Transactfile2 = package1.ExecuteUpFile(item.Command, "_item");
                                    newit.Transactfile3 = package1.ExecuteUpFile(item.Command, "_pay");
                                }

                            }
                        }
                        AddDevice(newit, item.Command);
                    }
                    break;

                case ControlTaskOption.FormatFlash:
                    newit = Newdevice(e);
                    // Connects to the device first, because its DeviceInfo.CountryType chooses the
                    // font set; if the connection fails, no font tasks are added for it.
                    newit.open(null, null, null);
                    if (newit.Connection())
                    {
                        Fonts f1 = this.fontmanager1.IndexOf(newit.DeviceInfo.CountryType);
                        if (f1 != null)
                        {
                            for (int i = 0; i < f1.Count; i++)
                            {
                                // Font entries with Command 0 carry no task command and are
                                // skipped; the rest are cast directly to a tcmdname.
                                if (f1[i].Command == 0)
                                    continue;

                                devicesitem newitem = Newdevice(e);
                                newitem.Caption = f1[i].FileName;
                                newitem.Transactfile1 = Application.StartupPath + "\\Font\\" + f1.Caption + "\\" + f1[i].FileName;
                                AddDevice(newitem, (QuanotraLs2Dll.tcmdname)(f1[i].Command));
                            }
                        }
                        else
                            MessageBox.Show(Pub.systemstringdefine1.IndexOf("No font set for this scale") + " " + e.Name);

                    }

                    break;

                case ControlTaskOption.DownLogo:
                    {
                        for (int i = 0; i < this.picmanagers1.Count; i++)
                        {
                            devicesitem newitem = Newdevice(e);
                            newitem.Caption = this.picmanagers1[i].Picname;
                            newitem.Transactfile1 = Application.StartupPath + "\\picture\\" + this.picmanagers1[i].Picname;
                            AddDevice(newitem, QuanotraLs2Dll.tcmdname.CMD_TASK_DOWNLOAD_LOGO);
                        }

                    }
                    break;

                case ControlTaskOption.UpgradeProgramme:
                    newit = Newdevice(e);
                    newit.Caption = Pub.systemstringdefine1.IndexOf("Download programme...");
                    newit.Transactfile1 = programmefile;
                    AddDevice(newit, QuanotraLs2Dll.tcmdname.CMD_TASK_DOWNLOADPROGRAMME);
                    break;
                case ControlTaskOption.Connect:
                    newit = Newdevice(e);
                    newit.Caption = Pub.systemstringdefine1.IndexOf("Ping...");
                    AddDevice(newit, QuanotraLs2Dll.tcmdname.CMD_TASK_PING);
                    break;

            }

        }


        /// <summary>
        /// Queues tasks for every grid row whose Check cell reads TRUE in any letter case, which
        /// matches both true and the "True" string written by devicecheckall. If no row is ticked
        /// it shows a message and stops. If rows are ticked but CheckItem made no tasks, it returns
        /// silently.
        /// </summary>
        private void MultiExecuteTask()
        {
            bool existsselected = false;
            Pub.selectdevice.Clear();                    
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {                
                DataGridViewRow row1 = this.dataGridView1.Rows[i];
                if (row1.Cells[0].Value.ToString().ToUpper() == "TRUE")
                {
                    existsselected = true;                   
                    // The grid may be sorted, so the row's place in table1 (the order RefreshDb
                    // added the scales in) finds its scale in Pub.device1.
                    CheckItem(Pub.device1[this.table1.Rows.IndexOf(((DataRowView)row1.DataBoundItem).Row)]);
                }
            }
            if (existsselected == false)
            {
                MessageBox.Show(Pub.systemstringdefine1.IndexOf("SelectDevice"));
                return;
            }
            if (Pub.selectdevice.Count == 0)
                return;
            communicationwindow frm1 = new communicationwindow();

            frm1.execute(Pub.selectdevice);

        }

        /// <summary>
        /// Builds one devicesitem with ID "0" from the second tab's fields and runs the chosen
        /// tasks on it. A blank baud rate becomes 115200, and non-numeric text makes
        /// Convert.ToInt32 throw. Host and port 5002 are set in both modes; Mode is ASYNC unless
        /// "Serial Cable" is checked, which gives USB_COM.
        /// </summary>
        private void SingleExecuteTask()
        {
            Pub.selectdevice.Clear();
            devicesitem newitem = new devicesitem("0");
            newitem.CommName = this.comportlist.Text;
            string tmp1 = this.baudratelist.Text;
            tmp1 = tmp1.Trim() == "" ? "115200" : tmp1;
            newitem.BaudRate = Convert.ToInt32(tmp1, 10);
            newitem.Port = 5002;
            newitem.Host = this.ipaddressedt.Text;
            newitem.Mode = deviceoption.ASYNC;
            if (radioButton1.Checked)
                newitem.Mode = deviceoption.USB_COM;
            
            CheckItem(newitem);
            communicationwindow frm1 = new communicationwindow();

            frm1.execute(Pub.selectdevice);

        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button blocks a second run while one is in progress; the finally
                // block re-enables it even when a task throws, and the exception still propagates.
                button3.Enabled = false;
                // Tab 0 is "Multiple Device" and tab 1 is "Single Device".
                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        this.MultiExecuteTask();
                        break;
                    case 1:
                        this.SingleExecuteTask();
                        break;
                }
            }
           
            finally
            {
                button3.Enabled = true;
            }
        }


        #endregion

        private void checkall1_CheckedChanged(object sender, EventArgs e)
        {
            // Setting SelAll first stops checkedListBox1_ItemCheck from rewriting each change;
            // finally clears it even if setting an item throws.
            SelAll = true;
            try
            {
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    checkedListBox1.SetItemChecked(i, checkall1.Checked);
                }
            }
            finally
            {
                SelAll = false;
            }
            

        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                comportlist.Enabled = true;
                baudratelist.Enabled = true;
                ipaddressedt.Enabled = false;
                comportlist.Focus();
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                comportlist.Enabled = false;
                baudratelist.Enabled = false;
                ipaddressedt.Enabled = true;
                ipaddressedt.Focus();
            }
        }

        private void Devicedbctl_FormClosing(object sender, FormClosingEventArgs e)
        {
           
            // These values are restored on the next load or execute1 call.
            inifile.IniWriteValue("default", "COMPort", comportlist.Text);
            inifile.IniWriteValue("default", "BaudRate", baudratelist.Text);
            inifile.IniWriteValue("default", "IPAddress", ipaddressedt.Text);
            
            // Mode "0" means serial and "1" means Ethernet, matching the check on load.
            if (radioButton1.Checked)
              inifile.IniWriteValue("default", "Mode", "0");
            if (radioButton2.Checked)
              inifile.IniWriteValue("default", "Mode", "1");

        }

        private void devicecheckall_CheckedChanged(object sender, EventArgs e)
        {
            Boolean check = devicecheckall.Checked;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                DataGridViewRow row1 = this.dataGridView1.Rows[i];
                // Writes "True" or "False" into each Check cell; MultiExecuteTask compares it in
                // upper case.
                row1.Cells[0].Value = check.ToString();
            }
        }

        /// <summary>
        /// Records the clicked item's state and sets the opposite. The click's own toggle also
        /// reaches checkedListBox1_ItemCheck, which forces the same opposite state from oldStatus,
        /// so one click ends in a single flip whichever event runs first.
        /// </summary>
        private void checkedListBox1_Click(object sender, EventArgs e)
        {
            int SelectedItemIndex;
            if (this.checkedListBox1.Items.Count == 0)
                return;
            SelectedItemIndex = checkedListBox1.SelectedIndex;
            if (SelectedItemIndex < 0)
                return;
            oldStatus = checkedListBox1.GetItemChecked(SelectedItemIndex);
            if (oldStatus==true)
            {
                checkedListBox1.SetItemCheckState(SelectedItemIndex, CheckState.Unchecked);
            }
            else
                checkedListBox1.SetItemChecked(SelectedItemIndex, true);
        }
        /// <summary>
        /// Unless Check All is running, replaces whatever new state was requested with the opposite
        /// of oldStatus. Example: clicking a checked item sets oldStatus to true, so every
        /// ItemCheck raised by that click yields Unchecked.
        /// </summary>
        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (this.checkedListBox1.Items.Count == 0)
                return;            
            if(!SelAll)
            {
                if (oldStatus==false)
                    e.NewValue = CheckState.Checked;
                else
                    e.NewValue = CheckState.Unchecked;
            }
           
        }

        /// <summary>
        /// Disposes the designer component container before the base form cleanup.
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
        /// Builds the layout and wires the events: Execute goes to button3_Click, Close to
        /// button4_Click, and the radio buttons, the two check-all boxes, the checklist, Load and
        /// FormClosing to their handlers. radioButton2 (Ethernet) starts checked here, before
        /// system.ini is read.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel4 = new Panel();
            this.devicecheckall = new CheckBox();
            this.dataGridView1 = new DataGridView();
            this.tabPage2 = new TabPage();
            this.groupBox1 = new GroupBox();
            this.panel3 = new Panel();
            this.ipaddressedt = new TextBox();
            this.label4 = new Label();
            this.panel2 = new Panel();
            this.baudratelist = new ComboBox();
            this.comportlist = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.button3 = new Button();
            this.button4 = new Button();
            this.panel1 = new Panel();
            this.checkall1 = new CheckBox();
            this.checkedListBox1 = new CheckedListBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(226, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(634, 357);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Location = new Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(626, 332);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Multiple Device";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.devicecheckall);
            this.panel4.Location = new Point(3, 298);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(134, 32);
            this.panel4.TabIndex = 2;
            // 
            // devicecheckall
            // 
            this.devicecheckall.AutoSize = true;
            this.devicecheckall.Location = new Point(8, 8);
            this.devicecheckall.Name = "devicecheckall";
            this.devicecheckall.Size = new Size(48, 16);
            this.devicecheckall.TabIndex = 0;
            this.devicecheckall.Text = "全选";
            this.devicecheckall.UseVisualStyleBackColor = true;
            this.devicecheckall.CheckedChanged += new EventHandler(this.devicecheckall_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(620, 293);
            this.dataGridView1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(626, 332);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Single Device";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new Point(9, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(608, 315);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ipaddressedt);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new Point(32, 205);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(324, 55);
            this.panel3.TabIndex = 3;
            // 
            // ipaddressedt
            // 
            this.ipaddressedt.Location = new Point(101, 16);
            this.ipaddressedt.Name = "ipaddressedt";
            this.ipaddressedt.Size = new Size(162, 21);
            this.ipaddressedt.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(23, 19);
            this.label4.Name = "label4";
            this.label4.Size = new Size(71, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "IP Address:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.baudratelist);
            this.panel2.Controls.Add(this.comportlist);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new Point(32, 65);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(324, 95);
            this.panel2.TabIndex = 2;
            // 
            // baudratelist
            // 
            this.baudratelist.FormattingEnabled = true;
            this.baudratelist.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.baudratelist.Location = new Point(90, 48);
            this.baudratelist.Name = "baudratelist";
            this.baudratelist.Size = new Size(121, 20);
            this.baudratelist.TabIndex = 3;
            // 
            // comportlist
            // 
            this.comportlist.FormattingEnabled = true;
            this.comportlist.Location = new Point(90, 16);
            this.comportlist.Name = "comportlist";
            this.comportlist.Size = new Size(121, 20);
            this.comportlist.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(17, 51);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Baud Rate:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(23, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "COM Port:";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new Point(24, 171);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(71, 16);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Ethernet";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new Point(24, 41);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(95, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Serial Cable";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // button3
            // 
            this.button3.Location = new Point(229, 370);
            this.button3.Name = "button3";
            this.button3.Size = new Size(116, 38);
            this.button3.TabIndex = 4;
            this.button3.Text = "Execute";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new Point(348, 370);
            this.button4.Name = "button4";
            this.button4.Size = new Size(116, 38);
            this.button4.TabIndex = 5;
            this.button4.Text = "Close";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.checkall1);
            this.panel1.Controls.Add(this.checkedListBox1);
            this.panel1.Location = new Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(219, 410);
            this.panel1.TabIndex = 6;
            // 
            // checkall1
            // 
            this.checkall1.AutoSize = true;
            this.checkall1.Location = new Point(4, 9);
            this.checkall1.Name = "checkall1";
            this.checkall1.Size = new Size(78, 16);
            this.checkall1.TabIndex = 2;
            this.checkall1.Text = "Check All";
            this.checkall1.UseVisualStyleBackColor = true;
            this.checkall1.CheckedChanged += new EventHandler(this.checkall1_CheckedChanged);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new Point(2, 32);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new Size(211, 372);
            this.checkedListBox1.TabIndex = 1;
            this.checkedListBox1.ItemCheck += new ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
            this.checkedListBox1.Click += new EventHandler(this.checkedListBox1_Click);
            // 
            // Devicedbctl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(860, 418);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Devicedbctl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Devicedbctl";
            this.FormClosing += new FormClosingEventHandler(this.Devicedbctl_FormClosing);
            this.Load += new EventHandler(this.Devicedbctl_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

     }
}
