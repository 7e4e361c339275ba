using LS2.Class;
using System;
using System.Windows.Forms;
namespace LS2
{
    partial class main
    {
        ToolStripMenuItem pluSetting;
        ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pLUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem departmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem discountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem originToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem countryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slaughterhouseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cuttinghallToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textMessageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem weightToolStripMenuItem;
        private ToolStripMenuItem SystemStripMenuItem;
        private ToolStripMenuItem machineMangerToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem Ingredientsmenu1;
        private ToolStripMenuItem Custombarcodement1;
        ToolStripMenuItem Programme1;
        ToolStripMenuItem testcomm1;
        private ToolStripMenuItem reportToolStripMenuItem;
        private ToolStripMenuItem acountToolStripMenuItem;
        private ToolStripMenuItem backUpToolStripMenuItem;
        private ToolStripMenuItem nutritionTempletToolStripMenuItem;
        private ToolStripMenuItem changepluprice1;
        private ToolStripMenuItem transactionmenu1;
        private ToolStripMenuItem sendDataToolStripMenuItem;
        private ToolStripMenuItem importDataToolStripMenuItem;
        private ToolStripMenuItem formDeviceToolStripMenuItem;
        private ToolStripMenuItem downLoadPictureToolStripMenuItem;
        private ToolStripMenuItem downloadFontToolStripMenuItem;
        ToolStripMenuItem toolStripMenuItem3;
        ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator1;
        ToolStripMenuItem toolStripMenuItem5;
        ToolStripMenuItem toolStripMenuItem6;
        ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem windowsToolStripMenuItem;
        private ToolStripMenuItem cascadeToolStripMenuItem;
        private ToolStripMenuItem horizontalToolStripMenuItem;
        private ToolStripMenuItem verticalToolStripMenuItem;
        private ToolStripMenuItem taskManagerToolStripMenuItem;
        private ToolStripMenuItem viewTasksToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem optionToolStripMenuItem;
        private ToolStripMenuItem advertisingToolStripMenuItem;
        private ToolStripMenuItem systemFlagToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem ToolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem mniOnlineSell;
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pLUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changepluprice1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.departmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.originToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.discountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.countryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slaughterhouseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cuttinghallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Custombarcodement1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Ingredientsmenu1 = new System.Windows.Forms.ToolStripMenuItem();
            this.weightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.nutritionTempletToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.advertisingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemFlagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transactionmenu1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sendDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downLoadPictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SystemStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.machineMangerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testcomm1 = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Programme1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pluSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.pLUautoupandloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taskManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOnlineSell = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTasksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.optionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.horizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 392);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(950, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.transactionmenu1,
            this.SystemStripMenuItem,
            this.toolStripMenuItem10,
            this.windowsToolStripMenuItem,
            this.reportToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.windowsToolStripMenuItem;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(950, 25);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pLUToolStripMenuItem,
            this.changepluprice1,
            this.toolStripMenuItem1,
            this.departmentToolStripMenuItem,
            this.groupToolStripMenuItem,
            this.originToolStripMenuItem,
            this.discountToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.countryToolStripMenuItem,
            this.slaughterhouseToolStripMenuItem,
            this.cuttinghallToolStripMenuItem,
            this.tareToolStripMenuItem,
            this.textMessageToolStripMenuItem,
            this.Custombarcodement1,
            this.Ingredientsmenu1,
            this.weightToolStripMenuItem,
            this.advertisingToolStripMenuItem,
            this.toolStripMenuItem13,
            this.nutritionTempletToolStripMenuItem,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.systemFlagToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(39, 21);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // pLUToolStripMenuItem
            // 
            this.pLUToolStripMenuItem.Name = "pLUToolStripMenuItem";
            this.pLUToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.pLUToolStripMenuItem.Text = "PLU";
            this.pLUToolStripMenuItem.Click += new System.EventHandler(this.pLUToolStripMenuItem_Click);
            // 
            // changepluprice1
            // 
            this.changepluprice1.Name = "changepluprice1";
            this.changepluprice1.Size = new System.Drawing.Size(178, 22);
            this.changepluprice1.Text = "Change PLU Price";
            this.changepluprice1.Click += new System.EventHandler(this.changepluprice1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem1.Text = "Hotkey";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // departmentToolStripMenuItem
            // 
            this.departmentToolStripMenuItem.Name = "departmentToolStripMenuItem";
            this.departmentToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.departmentToolStripMenuItem.Text = "Department";
            this.departmentToolStripMenuItem.Click += new System.EventHandler(this.departmentToolStripMenuItem_Click);
            // 
            // groupToolStripMenuItem
            // 
            this.groupToolStripMenuItem.Name = "groupToolStripMenuItem";
            this.groupToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.groupToolStripMenuItem.Text = "Group";
            this.groupToolStripMenuItem.Click += new System.EventHandler(this.groupToolStripMenuItem_Click);
            // 
            // originToolStripMenuItem
            // 
            this.originToolStripMenuItem.Name = "originToolStripMenuItem";
            this.originToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.originToolStripMenuItem.Text = "Origin";
            this.originToolStripMenuItem.Click += new System.EventHandler(this.originToolStripMenuItem_Click);
            // 
            // discountToolStripMenuItem
            // 
            this.discountToolStripMenuItem.Name = "discountToolStripMenuItem";
            this.discountToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.discountToolStripMenuItem.Text = "Discount";
            this.discountToolStripMenuItem.Click += new System.EventHandler(this.discountToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem5.Text = "Trace";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem6.Text = "Market";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem7.Text = "Business Entiey";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // countryToolStripMenuItem
            // 
            this.countryToolStripMenuItem.Name = "countryToolStripMenuItem";
            this.countryToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.countryToolStripMenuItem.Text = "Country";
            this.countryToolStripMenuItem.Click += new System.EventHandler(this.countryToolStripMenuItem_Click);
            // 
            // slaughterhouseToolStripMenuItem
            // 
            this.slaughterhouseToolStripMenuItem.Name = "slaughterhouseToolStripMenuItem";
            this.slaughterhouseToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.slaughterhouseToolStripMenuItem.Text = "Slaughterhouse";
            this.slaughterhouseToolStripMenuItem.Click += new System.EventHandler(this.slaughterhouseToolStripMenuItem_Click);
            // 
            // cuttinghallToolStripMenuItem
            // 
            this.cuttinghallToolStripMenuItem.Name = "cuttinghallToolStripMenuItem";
            this.cuttinghallToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.cuttinghallToolStripMenuItem.Text = "Cuttinghall";
            this.cuttinghallToolStripMenuItem.Click += new System.EventHandler(this.cuttinghallToolStripMenuItem_Click);
            // 
            // tareToolStripMenuItem
            // 
            this.tareToolStripMenuItem.Name = "tareToolStripMenuItem";
            this.tareToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.tareToolStripMenuItem.Text = "Tare";
            this.tareToolStripMenuItem.Click += new System.EventHandler(this.tareToolStripMenuItem_Click);
            // 
            // textMessageToolStripMenuItem
            // 
            this.textMessageToolStripMenuItem.Name = "textMessageToolStripMenuItem";
            this.textMessageToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.textMessageToolStripMenuItem.Text = "Text Message";
            this.textMessageToolStripMenuItem.Click += new System.EventHandler(this.textMessageToolStripMenuItem_Click);
            // 
            // Custombarcodement1
            // 
            this.Custombarcodement1.Name = "Custombarcodement1";
            this.Custombarcodement1.Size = new System.Drawing.Size(178, 22);
            this.Custombarcodement1.Text = "Custom barcode";
            this.Custombarcodement1.Click += new System.EventHandler(this.Custombarcodement1_Click);
            // 
            // Ingredientsmenu1
            // 
            this.Ingredientsmenu1.Name = "Ingredientsmenu1";
            this.Ingredientsmenu1.Size = new System.Drawing.Size(178, 22);
            this.Ingredientsmenu1.Text = "Ingredients";
            this.Ingredientsmenu1.Visible = false;
            this.Ingredientsmenu1.Click += new System.EventHandler(this.Ingredientsmenu1_Click);
            // 
            // weightToolStripMenuItem
            // 
            this.weightToolStripMenuItem.Name = "weightToolStripMenuItem";
            this.weightToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.weightToolStripMenuItem.Text = "Weight";
            this.weightToolStripMenuItem.Click += new System.EventHandler(this.weightToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem13.Text = "nutrition element";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // nutritionTempletToolStripMenuItem
            // 
            this.nutritionTempletToolStripMenuItem.Name = "nutritionTempletToolStripMenuItem";
            this.nutritionTempletToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.nutritionTempletToolStripMenuItem.Text = "Nutrition templet";
            this.nutritionTempletToolStripMenuItem.Click += new System.EventHandler(this.nutritionTempletToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem8.Text = "Head and Foot";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem9.Text = "Advertisement";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // advertisingToolStripMenuItem
            // 
            this.advertisingToolStripMenuItem.Name = "advertisingToolStripMenuItem";
            this.advertisingToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.advertisingToolStripMenuItem.Text = "Advertising";
            this.advertisingToolStripMenuItem.Click += new System.EventHandler(this.advertisingToolStripMenuItem_Click);
            // 
            // systemFlagToolStripMenuItem
            // 
            this.systemFlagToolStripMenuItem.Name = "systemFlagToolStripMenuItem";
            this.systemFlagToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.systemFlagToolStripMenuItem.Text = "System flag...";
            this.systemFlagToolStripMenuItem.Click += new System.EventHandler(this.systemFlagToolStripMenuItem_Click);
            // 
            // transactionmenu1
            // 
            this.transactionmenu1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendDataToolStripMenuItem,
            this.importDataToolStripMenuItem,
            this.downLoadPictureToolStripMenuItem});
            this.transactionmenu1.Name = "transactionmenu1";
            this.transactionmenu1.Size = new System.Drawing.Size(87, 21);
            this.transactionmenu1.Text = "Transaction";
            // 
            // sendDataToolStripMenuItem
            // 
            this.sendDataToolStripMenuItem.Name = "sendDataToolStripMenuItem";
            this.sendDataToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.sendDataToolStripMenuItem.Text = "Send Data";
            this.sendDataToolStripMenuItem.Click += new System.EventHandler(this.sendDataToolStripMenuItem_Click);
            // 
            // importDataToolStripMenuItem
            // 
            this.importDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.formDeviceToolStripMenuItem});
            this.importDataToolStripMenuItem.Name = "importDataToolStripMenuItem";
            this.importDataToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.importDataToolStripMenuItem.Text = "Import Data";
            this.importDataToolStripMenuItem.Click += new System.EventHandler(this.importDataToolStripMenuItem_Click);
            // 
            // formDeviceToolStripMenuItem
            // 
            this.formDeviceToolStripMenuItem.Name = "formDeviceToolStripMenuItem";
            this.formDeviceToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.formDeviceToolStripMenuItem.Text = "Form Device";
            this.formDeviceToolStripMenuItem.Click += new System.EventHandler(this.formDeviceToolStripMenuItem_Click);
            // 
            // downLoadPictureToolStripMenuItem
            // 
            this.downLoadPictureToolStripMenuItem.Name = "downLoadPictureToolStripMenuItem";
            this.downLoadPictureToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.downLoadPictureToolStripMenuItem.Text = "Download Picture";
            this.downLoadPictureToolStripMenuItem.Click += new System.EventHandler(this.downLoadPictureToolStripMenuItem_Click);
            // 
            // SystemStripMenuItem
            // 
            this.SystemStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.machineMangerToolStripMenuItem,
            this.testcomm1,
            this.downloadFontToolStripMenuItem,
            this.Programme1,
            this.toolStripMenuItem2,
            this.pluSetting,
            this.toolStripMenuItem14,
            this.pLUautoupandloadToolStripMenuItem,
            this.taskManagerToolStripMenuItem,
            this.mniOnlineSell,
            this.viewTasksToolStripMenuItem,
            this.toolStripSeparator2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripSeparator1,
            this.optionToolStripMenuItem});
            this.SystemStripMenuItem.Name = "SystemStripMenuItem";
            this.SystemStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.SystemStripMenuItem.Text = "System";
            // 
            // machineMangerToolStripMenuItem
            // 
            this.machineMangerToolStripMenuItem.Name = "machineMangerToolStripMenuItem";
            this.machineMangerToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.machineMangerToolStripMenuItem.Text = "Machine Manger";
            this.machineMangerToolStripMenuItem.Click += new System.EventHandler(this.machineMangerToolStripMenuItem_Click);
            // 
            // testcomm1
            // 
            this.testcomm1.Name = "testcomm1";
            this.testcomm1.Size = new System.Drawing.Size(194, 22);
            this.testcomm1.Text = "Test Communication";
            this.testcomm1.Click += new System.EventHandler(this.testcomm1_Click);
            // 
            // downloadFontToolStripMenuItem
            // 
            this.downloadFontToolStripMenuItem.Name = "downloadFontToolStripMenuItem";
            this.downloadFontToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.downloadFontToolStripMenuItem.Text = "Download font...";
            this.downloadFontToolStripMenuItem.Click += new System.EventHandler(this.downloadFontToolStripMenuItem_Click);
            // 
            // Programme1
            // 
            this.Programme1.Name = "Programme1";
            this.Programme1.Size = new System.Drawing.Size(194, 22);
            this.Programme1.Text = "Programme...";
            this.Programme1.Click += new System.EventHandler(this.oToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem2.Text = "Delete...";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // pluSetting
            // 
            this.pluSetting.Name = "pluSetting";
            this.pluSetting.Size = new System.Drawing.Size(194, 22);
            this.pluSetting.Text = "Plu Setting";
            this.pluSetting.Visible = false;
            this.pluSetting.Click += new System.EventHandler(this.pluSetting_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem14.Text = "LP1 Scale Config";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // pLUautoupandloadToolStripMenuItem
            // 
            this.pLUautoupandloadToolStripMenuItem.Name = "pLUautoupandloadToolStripMenuItem";
            this.pLUautoupandloadToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.pLUautoupandloadToolStripMenuItem.Text = "PLUautoupandload";
            this.pLUautoupandloadToolStripMenuItem.Click += new System.EventHandler(this.pLUautoupandloadToolStripMenuItem_Click);
            // 
            // taskManagerToolStripMenuItem
            // 
            this.taskManagerToolStripMenuItem.Name = "taskManagerToolStripMenuItem";
            this.taskManagerToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.taskManagerToolStripMenuItem.Text = "Task Manager...";
            this.taskManagerToolStripMenuItem.Visible = false;
            this.taskManagerToolStripMenuItem.Click += new System.EventHandler(this.taskManagerToolStripMenuItem_Click);
            // 
            // mniOnlineSell
            // 
            this.mniOnlineSell.Name = "mniOnlineSell";
            this.mniOnlineSell.Size = new System.Drawing.Size(194, 22);
            this.mniOnlineSell.Text = "Online Sell";
            this.mniOnlineSell.Click += new System.EventHandler(this.mniOnlineSell_Click);
            // 
            // viewTasksToolStripMenuItem
            // 
            this.viewTasksToolStripMenuItem.Name = "viewTasksToolStripMenuItem";
            this.viewTasksToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.viewTasksToolStripMenuItem.Text = "View Tasks...";
            this.viewTasksToolStripMenuItem.Visible = false;
            this.viewTasksToolStripMenuItem.Click += new System.EventHandler(this.viewTasksToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(191, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem3.Text = "User...";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem4.Text = "Change password";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(191, 6);
            // 
            // optionToolStripMenuItem
            // 
            this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
            this.optionToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.optionToolStripMenuItem.Text = "Option...";
            this.optionToolStripMenuItem.Click += new System.EventHandler(this.optionToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11,
            this.ToolStripMenuItem12});
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(51, 21);
            this.toolStripMenuItem10.Text = "Label";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(134, 22);
            this.toolStripMenuItem11.Text = "Label";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // ToolStripMenuItem12
            // 
            this.ToolStripMenuItem12.Name = "ToolStripMenuItem12";
            this.ToolStripMenuItem12.Size = new System.Drawing.Size(134, 22);
            this.ToolStripMenuItem12.Text = "Calculator";
            this.ToolStripMenuItem12.Visible = false;
            this.ToolStripMenuItem12.Click += new System.EventHandler(this.ToolStripMenuItem12_Click);
            // 
            // windowsToolStripMenuItem
            // 
            this.windowsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.horizontalToolStripMenuItem,
            this.verticalToolStripMenuItem});
            this.windowsToolStripMenuItem.Name = "windowsToolStripMenuItem";
            this.windowsToolStripMenuItem.Size = new System.Drawing.Size(73, 21);
            this.windowsToolStripMenuItem.Text = "Windows";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.cascadeToolStripMenuItem.Text = "Cascade";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.cascadeToolStripMenuItem_Click);
            // 
            // horizontalToolStripMenuItem
            // 
            this.horizontalToolStripMenuItem.Name = "horizontalToolStripMenuItem";
            this.horizontalToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.horizontalToolStripMenuItem.Text = "Horizontal";
            this.horizontalToolStripMenuItem.Click += new System.EventHandler(this.horizontalToolStripMenuItem_Click);
            // 
            // verticalToolStripMenuItem
            // 
            this.verticalToolStripMenuItem.Name = "verticalToolStripMenuItem";
            this.verticalToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.verticalToolStripMenuItem.Text = "Vertical";
            this.verticalToolStripMenuItem.Click += new System.EventHandler(this.verticalToolStripMenuItem_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.acountToolStripMenuItem,
            this.backUpToolStripMenuItem});
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.reportToolStripMenuItem.Text = "Report";
            this.reportToolStripMenuItem.Visible = false;
            // 
            // acountToolStripMenuItem
            // 
            this.acountToolStripMenuItem.Name = "acountToolStripMenuItem";
            this.acountToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.acountToolStripMenuItem.Text = "Acount";
            this.acountToolStripMenuItem.Click += new System.EventHandler(this.acountToolStripMenuItem_Click);
            // 
            // backUpToolStripMenuItem
            // 
            this.backUpToolStripMenuItem.Name = "backUpToolStripMenuItem";
            this.backUpToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.backUpToolStripMenuItem.Text = "BackUp";
            this.backUpToolStripMenuItem.Click += new System.EventHandler(this.backUpToolStripMenuItem_Click);
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 414);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "main";
            this.Text = "Link64";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.main_FormClosing);
            this.Load += new System.EventHandler(this.main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.main_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PLUautosetting PLUautoupload = new PLUautosetting();
        private ToolStripMenuItem pLUautoupandloadToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem14;

    }
}
