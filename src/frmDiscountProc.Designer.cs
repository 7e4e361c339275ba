namespace LS2
{
    partial class frmDiscountProc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpDiscount = new System.Windows.Forms.GroupBox();
            this.chkUseWeight = new System.Windows.Forms.CheckBox();
            this.chkUseLimit = new System.Windows.Forms.CheckBox();
            this.chkUseDate = new System.Windows.Forms.CheckBox();
            this.grpWeight = new System.Windows.Forms.GroupBox();
            this.edtMaxWeight = new System.Windows.Forms.TextBox();
            this.lblMaxWeight = new System.Windows.Forms.Label();
            this.edtMinWeight = new System.Windows.Forms.TextBox();
            this.lblMinWeight = new System.Windows.Forms.Label();
            this.grpLimit = new System.Windows.Forms.GroupBox();
            this.edtMaxAmt = new System.Windows.Forms.TextBox();
            this.lblMaxAmt = new System.Windows.Forms.Label();
            this.edtMinAmt = new System.Windows.Forms.TextBox();
            this.lblMinAmt = new System.Windows.Forms.Label();
            this.gpbDiscount = new System.Windows.Forms.GroupBox();
            this.rbDiscountAmt = new System.Windows.Forms.RadioButton();
            this.rbDiscountOff = new System.Windows.Forms.RadioButton();
            this.edtDiscountAmt = new System.Windows.Forms.TextBox();
            this.lblDiscountAmt = new System.Windows.Forms.Label();
            this.edtDiscountOff = new System.Windows.Forms.TextBox();
            this.lblDiscountOff = new System.Windows.Forms.Label();
            this.grpDate = new System.Windows.Forms.GroupBox();
            this.chkWeekAll = new System.Windows.Forms.CheckBox();
            this.chkWeek6 = new System.Windows.Forms.CheckBox();
            this.chkWeek5 = new System.Windows.Forms.CheckBox();
            this.chkWeek4 = new System.Windows.Forms.CheckBox();
            this.chkWeek3 = new System.Windows.Forms.CheckBox();
            this.chkWeek2 = new System.Windows.Forms.CheckBox();
            this.chkWeek1 = new System.Windows.Forms.CheckBox();
            this.chkWeek0 = new System.Windows.Forms.CheckBox();
            this.lblWeek = new System.Windows.Forms.Label();
            this.rbRange = new System.Windows.Forms.RadioButton();
            this.rbTime = new System.Windows.Forms.RadioButton();
            this.dpkStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblStopDate = new System.Windows.Forms.Label();
            this.dpkStopDate = new System.Windows.Forms.DateTimePicker();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkUse = new System.Windows.Forms.CheckBox();
            this.grpDiscount.SuspendLayout();
            this.grpWeight.SuspendLayout();
            this.grpLimit.SuspendLayout();
            this.gpbDiscount.SuspendLayout();
            this.grpDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDiscount
            // 
            this.grpDiscount.Controls.Add(this.chkUseWeight);
            this.grpDiscount.Controls.Add(this.chkUseLimit);
            this.grpDiscount.Controls.Add(this.chkUseDate);
            this.grpDiscount.Controls.Add(this.grpWeight);
            this.grpDiscount.Controls.Add(this.grpLimit);
            this.grpDiscount.Controls.Add(this.gpbDiscount);
            this.grpDiscount.Controls.Add(this.grpDate);
            this.grpDiscount.Controls.Add(this.cbxType);
            this.grpDiscount.Controls.Add(this.label4);
            this.grpDiscount.Enabled = false;
            this.grpDiscount.Location = new System.Drawing.Point(5, 5);
            this.grpDiscount.Name = "grpDiscount";
            this.grpDiscount.Size = new System.Drawing.Size(774, 243);
            this.grpDiscount.TabIndex = 71;
            this.grpDiscount.TabStop = false;
            this.grpDiscount.Tag = "";
            // 
            // chkUseWeight
            // 
            this.chkUseWeight.AutoSize = true;
            this.chkUseWeight.Location = new System.Drawing.Point(415, 145);
            this.chkUseWeight.Name = "chkUseWeight";
            this.chkUseWeight.Size = new System.Drawing.Size(84, 16);
            this.chkUseWeight.TabIndex = 77;
            this.chkUseWeight.Tag = "";
            this.chkUseWeight.Text = "Use Weight";
            this.chkUseWeight.UseVisualStyleBackColor = true;
            this.chkUseWeight.CheckedChanged += new System.EventHandler(this.chkUseWeight_CheckedChanged);
            // 
            // chkUseLimit
            // 
            this.chkUseLimit.AutoSize = true;
            this.chkUseLimit.Location = new System.Drawing.Point(31, 145);
            this.chkUseLimit.Name = "chkUseLimit";
            this.chkUseLimit.Size = new System.Drawing.Size(114, 16);
            this.chkUseLimit.TabIndex = 71;
            this.chkUseLimit.Tag = "";
            this.chkUseLimit.Text = "Use total price";
            this.chkUseLimit.UseVisualStyleBackColor = true;
            this.chkUseLimit.CheckedChanged += new System.EventHandler(this.chkUseLimit_CheckedChanged);
            // 
            // chkUseDate
            // 
            this.chkUseDate.AutoSize = true;
            this.chkUseDate.Location = new System.Drawing.Point(415, 19);
            this.chkUseDate.Name = "chkUseDate";
            this.chkUseDate.Size = new System.Drawing.Size(72, 16);
            this.chkUseDate.TabIndex = 74;
            this.chkUseDate.Tag = "";
            this.chkUseDate.Text = "Use Date";
            this.chkUseDate.UseVisualStyleBackColor = true;
            this.chkUseDate.CheckedChanged += new System.EventHandler(this.chkUseDate_CheckedChanged);
            // 
            // grpWeight
            // 
            this.grpWeight.Controls.Add(this.edtMaxWeight);
            this.grpWeight.Controls.Add(this.lblMaxWeight);
            this.grpWeight.Controls.Add(this.edtMinWeight);
            this.grpWeight.Controls.Add(this.lblMinWeight);
            this.grpWeight.Enabled = false;
            this.grpWeight.Location = new System.Drawing.Point(405, 145);
            this.grpWeight.Name = "grpWeight";
            this.grpWeight.Size = new System.Drawing.Size(350, 90);
            this.grpWeight.TabIndex = 76;
            this.grpWeight.TabStop = false;
            this.grpWeight.Tag = "";
            // 
            // edtMaxWeight
            // 
            this.edtMaxWeight.Location = new System.Drawing.Point(84, 54);
            this.edtMaxWeight.Name = "edtMaxWeight";
            this.edtMaxWeight.Size = new System.Drawing.Size(230, 21);
            this.edtMaxWeight.TabIndex = 53;
            this.edtMaxWeight.Tag = "";
            // 
            // lblMaxWeight
            // 
            this.lblMaxWeight.AutoSize = true;
            this.lblMaxWeight.Location = new System.Drawing.Point(19, 58);
            this.lblMaxWeight.Name = "lblMaxWeight";
            this.lblMaxWeight.Size = new System.Drawing.Size(59, 12);
            this.lblMaxWeight.TabIndex = 54;
            this.lblMaxWeight.Tag = "";
            this.lblMaxWeight.Text = "MaxWeight";
            // 
            // edtMinWeight
            // 
            this.edtMinWeight.Location = new System.Drawing.Point(84, 27);
            this.edtMinWeight.Name = "edtMinWeight";
            this.edtMinWeight.Size = new System.Drawing.Size(230, 21);
            this.edtMinWeight.TabIndex = 51;
            this.edtMinWeight.Tag = "";
            // 
            // lblMinWeight
            // 
            this.lblMinWeight.AutoSize = true;
            this.lblMinWeight.Location = new System.Drawing.Point(19, 32);
            this.lblMinWeight.Name = "lblMinWeight";
            this.lblMinWeight.Size = new System.Drawing.Size(59, 12);
            this.lblMinWeight.TabIndex = 52;
            this.lblMinWeight.Tag = "";
            this.lblMinWeight.Text = "MinWeight";
            // 
            // grpLimit
            // 
            this.grpLimit.Controls.Add(this.edtMaxAmt);
            this.grpLimit.Controls.Add(this.lblMaxAmt);
            this.grpLimit.Controls.Add(this.edtMinAmt);
            this.grpLimit.Controls.Add(this.lblMinAmt);
            this.grpLimit.Enabled = false;
            this.grpLimit.Location = new System.Drawing.Point(21, 145);
            this.grpLimit.Name = "grpLimit";
            this.grpLimit.Size = new System.Drawing.Size(350, 90);
            this.grpLimit.TabIndex = 75;
            this.grpLimit.TabStop = false;
            this.grpLimit.Tag = "";
            // 
            // edtMaxAmt
            // 
            this.edtMaxAmt.Location = new System.Drawing.Point(84, 55);
            this.edtMaxAmt.Name = "edtMaxAmt";
            this.edtMaxAmt.Size = new System.Drawing.Size(230, 21);
            this.edtMaxAmt.TabIndex = 57;
            this.edtMaxAmt.Tag = "";
            // 
            // lblMaxAmt
            // 
            this.lblMaxAmt.AutoSize = true;
            this.lblMaxAmt.Location = new System.Drawing.Point(36, 59);
            this.lblMaxAmt.Name = "lblMaxAmt";
            this.lblMaxAmt.Size = new System.Drawing.Size(41, 12);
            this.lblMaxAmt.TabIndex = 58;
            this.lblMaxAmt.Tag = "";
            this.lblMaxAmt.Text = "MaxAmt";
            // 
            // edtMinAmt
            // 
            this.edtMinAmt.Location = new System.Drawing.Point(84, 27);
            this.edtMinAmt.Name = "edtMinAmt";
            this.edtMinAmt.Size = new System.Drawing.Size(230, 21);
            this.edtMinAmt.TabIndex = 55;
            this.edtMinAmt.Tag = "";
            // 
            // lblMinAmt
            // 
            this.lblMinAmt.AutoSize = true;
            this.lblMinAmt.Location = new System.Drawing.Point(36, 30);
            this.lblMinAmt.Name = "lblMinAmt";
            this.lblMinAmt.Size = new System.Drawing.Size(41, 12);
            this.lblMinAmt.TabIndex = 56;
            this.lblMinAmt.Tag = "";
            this.lblMinAmt.Text = "MinAmt";
            // 
            // gpbDiscount
            // 
            this.gpbDiscount.Controls.Add(this.rbDiscountAmt);
            this.gpbDiscount.Controls.Add(this.rbDiscountOff);
            this.gpbDiscount.Controls.Add(this.edtDiscountAmt);
            this.gpbDiscount.Controls.Add(this.lblDiscountAmt);
            this.gpbDiscount.Controls.Add(this.edtDiscountOff);
            this.gpbDiscount.Controls.Add(this.lblDiscountOff);
            this.gpbDiscount.Location = new System.Drawing.Point(21, 47);
            this.gpbDiscount.Name = "gpbDiscount";
            this.gpbDiscount.Size = new System.Drawing.Size(350, 90);
            this.gpbDiscount.TabIndex = 74;
            this.gpbDiscount.TabStop = false;
            this.gpbDiscount.Tag = "";
            this.gpbDiscount.Text = "Discount";
            // 
            // rbDiscountAmt
            // 
            this.rbDiscountAmt.AutoSize = true;
            this.rbDiscountAmt.Location = new System.Drawing.Point(219, 57);
            this.rbDiscountAmt.Name = "rbDiscountAmt";
            this.rbDiscountAmt.Size = new System.Drawing.Size(89, 16);
            this.rbDiscountAmt.TabIndex = 79;
            this.rbDiscountAmt.Tag = "";
            this.rbDiscountAmt.Text = "DiscountAmt";
            this.rbDiscountAmt.UseVisualStyleBackColor = true;
            this.rbDiscountAmt.CheckedChanged += new System.EventHandler(this.rbDiscount_CheckedChanged);
            // 
            // rbDiscountOff
            // 
            this.rbDiscountOff.AutoSize = true;
            this.rbDiscountOff.Checked = true;
            this.rbDiscountOff.Cursor = System.Windows.Forms.Cursors.Default;
            this.rbDiscountOff.Location = new System.Drawing.Point(219, 28);
            this.rbDiscountOff.Name = "rbDiscountOff";
            this.rbDiscountOff.Size = new System.Drawing.Size(95, 16);
            this.rbDiscountOff.TabIndex = 78;
            this.rbDiscountOff.TabStop = true;
            this.rbDiscountOff.Tag = "";
            this.rbDiscountOff.Text = "Discount Off";
            this.rbDiscountOff.UseVisualStyleBackColor = true;
            this.rbDiscountOff.CheckedChanged += new System.EventHandler(this.rbDiscount_CheckedChanged);
            // 
            // edtDiscountAmt
            // 
            this.edtDiscountAmt.Enabled = false;
            this.edtDiscountAmt.Location = new System.Drawing.Point(84, 55);
            this.edtDiscountAmt.Name = "edtDiscountAmt";
            this.edtDiscountAmt.Size = new System.Drawing.Size(125, 21);
            this.edtDiscountAmt.TabIndex = 63;
            this.edtDiscountAmt.Tag = "";
            this.edtDiscountAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCheckDouble_KeyPress);
            // 
            // lblDiscountAmt
            // 
            this.lblDiscountAmt.AutoSize = true;
            this.lblDiscountAmt.Location = new System.Drawing.Point(6, 58);
            this.lblDiscountAmt.Name = "lblDiscountAmt";
            this.lblDiscountAmt.Size = new System.Drawing.Size(71, 12);
            this.lblDiscountAmt.TabIndex = 64;
            this.lblDiscountAmt.Tag = "";
            this.lblDiscountAmt.Text = "discountAmt";
            // 
            // edtDiscountOff
            // 
            this.edtDiscountOff.Location = new System.Drawing.Point(84, 27);
            this.edtDiscountOff.Name = "edtDiscountOff";
            this.edtDiscountOff.Size = new System.Drawing.Size(125, 21);
            this.edtDiscountOff.TabIndex = 61;
            this.edtDiscountOff.Tag = "";
            this.edtDiscountOff.WordWrap = false;
            this.edtDiscountOff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCheckInt_KeyPress);
            // 
            // lblDiscountOff
            // 
            this.lblDiscountOff.AutoSize = true;
            this.lblDiscountOff.Location = new System.Drawing.Point(24, 32);
            this.lblDiscountOff.Name = "lblDiscountOff";
            this.lblDiscountOff.Size = new System.Drawing.Size(53, 12);
            this.lblDiscountOff.TabIndex = 62;
            this.lblDiscountOff.Tag = "";
            this.lblDiscountOff.Text = "discount";
            // 
            // grpDate
            // 
            this.grpDate.Controls.Add(this.chkWeekAll);
            this.grpDate.Controls.Add(this.chkWeek6);
            this.grpDate.Controls.Add(this.chkWeek5);
            this.grpDate.Controls.Add(this.chkWeek4);
            this.grpDate.Controls.Add(this.chkWeek3);
            this.grpDate.Controls.Add(this.chkWeek2);
            this.grpDate.Controls.Add(this.chkWeek1);
            this.grpDate.Controls.Add(this.chkWeek0);
            this.grpDate.Controls.Add(this.lblWeek);
            this.grpDate.Controls.Add(this.rbRange);
            this.grpDate.Controls.Add(this.rbTime);
            this.grpDate.Controls.Add(this.dpkStartDate);
            this.grpDate.Controls.Add(this.lblStartDate);
            this.grpDate.Controls.Add(this.lblStopDate);
            this.grpDate.Controls.Add(this.dpkStopDate);
            this.grpDate.Enabled = false;
            this.grpDate.Location = new System.Drawing.Point(405, 19);
            this.grpDate.Name = "grpDate";
            this.grpDate.Size = new System.Drawing.Size(350, 118);
            this.grpDate.TabIndex = 73;
            this.grpDate.TabStop = false;
            this.grpDate.Tag = "";
            // 
            // chkWeekAll
            // 
            this.chkWeekAll.AutoSize = true;
            this.chkWeekAll.Checked = true;
            this.chkWeekAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeekAll.Location = new System.Drawing.Point(295, 86);
            this.chkWeekAll.Name = "chkWeekAll";
            this.chkWeekAll.Size = new System.Drawing.Size(42, 16);
            this.chkWeekAll.TabIndex = 86;
            this.chkWeekAll.Tag = "";
            this.chkWeekAll.Text = "All";
            this.chkWeekAll.UseVisualStyleBackColor = true;
            this.chkWeekAll.Click += new System.EventHandler(this.chkWeekAll_Click);
            // 
            // chkWeek6
            // 
            this.chkWeek6.AutoSize = true;
            this.chkWeek6.Checked = true;
            this.chkWeek6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek6.Location = new System.Drawing.Point(265, 86);
            this.chkWeek6.Name = "chkWeek6";
            this.chkWeek6.Size = new System.Drawing.Size(30, 16);
            this.chkWeek6.TabIndex = 85;
            this.chkWeek6.Tag = "";
            this.chkWeek6.Text = "6";
            this.chkWeek6.UseVisualStyleBackColor = true;
            this.chkWeek6.Click += new System.EventHandler(this.chkWeek_CheckedClick);
            // 
            // chkWeek5
            // 
            this.chkWeek5.AutoSize = true;
            this.chkWeek5.Checked = true;
            this.chkWeek5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek5.Location = new System.Drawing.Point(235, 86);
            this.chkWeek5.Name = "chkWeek5";
            this.chkWeek5.Size = new System.Drawing.Size(30, 16);
            this.chkWeek5.TabIndex = 84;
            this.chkWeek5.Tag = "";
            this.chkWeek5.Text = "5";
            this.chkWeek5.UseVisualStyleBackColor = true;
            this.chkWeek5.Click += new System.EventHandler(this.chkWeek_CheckedClick);
            // 
            // chkWeek4
            // 
            this.chkWeek4.AutoSize = true;
            this.chkWeek4.Checked = true;
            this.chkWeek4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek4.Location = new System.Drawing.Point(205, 86);
            this.chkWeek4.Name = "chkWeek4";
            this.chkWeek4.Size = new System.Drawing.Size(30, 16);
            this.chkWeek4.TabIndex = 83;
            this.chkWeek4.Tag = "";
            this.chkWeek4.Text = "4";
            this.chkWeek4.UseVisualStyleBackColor = true;
            this.chkWeek4.Click += new System.EventHandler(this.chkWeek_CheckedClick);
            // 
            // chkWeek3
            // 
            this.chkWeek3.AutoSize = true;
            this.chkWeek3.Checked = true;
            this.chkWeek3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek3.Location = new System.Drawing.Point(175, 86);
            this.chkWeek3.Name = "chkWeek3";
            this.chkWeek3.Size = new System.Drawing.Size(30, 16);
            this.chkWeek3.TabIndex = 82;
            this.chkWeek3.Tag = "";
            this.chkWeek3.Text = "3";
            this.chkWeek3.UseVisualStyleBackColor = true;
            this.chkWeek3.Click += new System.EventHandler(this.chkWeek_CheckedClick);
            // 
            // chkWeek2
            // 
            this.chkWeek2.AutoSize = true;
            this.chkWeek2.Checked = true;
            this.chkWeek2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek2.Location = new System.Drawing.Point(145, 86);
            this.chkWeek2.Name = "chkWeek2";
            this.chkWeek2.Size = new System.Drawing.Size(30, 16);
            this.chkWeek2.TabIndex = 81;
            this.chkWeek2.Tag = "";
            this.chkWeek2.Text = "2";
            this.chkWeek2.UseVisualStyleBackColor = true;
            this.chkWeek2.Click += new System.EventHandler(this.chkWeek_CheckedClick);
            // 
            // chkWeek1
            // 
            this.chkWeek1.AutoSize = true;
            this.chkWeek1.Checked = true;
            this.chkWeek1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek1.Location = new System.Drawing.Point(115, 86);
            this.chkWeek1.Name = "chkWeek1";
            this.chkWeek1.Size = new System.Drawing.Size(30, 16);
            this.chkWeek1.TabIndex = 80;
            this.chkWeek1.Tag = "";
            this.chkWeek1.Text = "1";
            this.chkWeek1.UseVisualStyleBackColor = true;
            this.chkWeek1.Click += new System.EventHandler(this.chkWeek_CheckedClick);
            // 
            // chkWeek0
            // 
            this.chkWeek0.AutoSize = true;
            this.chkWeek0.Checked = true;
            this.chkWeek0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWeek0.Location = new System.Drawing.Point(85, 86);
            this.chkWeek0.Name = "chkWeek0";
            this.chkWeek0.Size = new System.Drawing.Size(30, 16);
            this.chkWeek0.TabIndex = 79;
            this.chkWeek0.Tag = "";
            this.chkWeek0.Text = "0";
            this.chkWeek0.UseVisualStyleBackColor = true;
            this.chkWeek0.Click += new System.EventHandler(this.chkWeek_CheckedClick);
            // 
            // lblWeek
            // 
            this.lblWeek.AutoSize = true;
            this.lblWeek.Location = new System.Drawing.Point(19, 88);
            this.lblWeek.Name = "lblWeek";
            this.lblWeek.Size = new System.Drawing.Size(29, 12);
            this.lblWeek.TabIndex = 78;
            this.lblWeek.Tag = "";
            this.lblWeek.Text = "Week";
            // 
            // rbRange
            // 
            this.rbRange.AutoSize = true;
            this.rbRange.Location = new System.Drawing.Point(267, 56);
            this.rbRange.Name = "rbRange";
            this.rbRange.Size = new System.Drawing.Size(53, 16);
            this.rbRange.TabIndex = 77;
            this.rbRange.Tag = "";
            this.rbRange.Text = "Range";
            this.rbRange.UseVisualStyleBackColor = true;
            // 
            // rbTime
            // 
            this.rbTime.AutoSize = true;
            this.rbTime.Checked = true;
            this.rbTime.Location = new System.Drawing.Point(267, 28);
            this.rbTime.Name = "rbTime";
            this.rbTime.Size = new System.Drawing.Size(47, 16);
            this.rbTime.TabIndex = 76;
            this.rbTime.TabStop = true;
            this.rbTime.Tag = "";
            this.rbTime.Text = "Time";
            this.rbTime.UseVisualStyleBackColor = true;
            // 
            // dpkStartDate
            // 
            this.dpkStartDate.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dpkStartDate.Enabled = false;
            this.dpkStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpkStartDate.Location = new System.Drawing.Point(84, 25);
            this.dpkStartDate.Name = "dpkStartDate";
            this.dpkStartDate.Size = new System.Drawing.Size(177, 21);
            this.dpkStartDate.TabIndex = 71;
            this.dpkStartDate.Tag = "";
            this.dpkStartDate.Value = new System.DateTime(2011, 12, 19, 0, 0, 0, 0);
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(19, 31);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(35, 12);
            this.lblStartDate.TabIndex = 70;
            this.lblStartDate.Tag = "";
            this.lblStartDate.Text = "Sdate";
            // 
            // lblStopDate
            // 
            this.lblStopDate.AutoSize = true;
            this.lblStopDate.Location = new System.Drawing.Point(19, 60);
            this.lblStopDate.Name = "lblStopDate";
            this.lblStopDate.Size = new System.Drawing.Size(35, 12);
            this.lblStopDate.TabIndex = 72;
            this.lblStopDate.Tag = "";
            this.lblStopDate.Text = "Edate";
            // 
            // dpkStopDate
            // 
            this.dpkStopDate.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dpkStopDate.Enabled = false;
            this.dpkStopDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpkStopDate.Location = new System.Drawing.Point(84, 54);
            this.dpkStopDate.Name = "dpkStopDate";
            this.dpkStopDate.Size = new System.Drawing.Size(177, 21);
            this.dpkStopDate.TabIndex = 73;
            this.dpkStopDate.Tag = "";
            // 
            // cbxType
            // 
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Items.AddRange(new object[] {
            "0:Price discountoff % -   ",
            "1:Price * discount % +",
            "2:Amount discountAmt -",
            "3:Amount discountAmt +",
            "4:Price discountAmt",
            "5:Total price discountoff % -",
            "6:Total price discount % +",
            "7:Total price discountAmt -",
            "8:Total price discountAmt +",
            "9:Total discountAmt"});
            this.cbxType.Location = new System.Drawing.Point(105, 19);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(200, 20);
            this.cbxType.TabIndex = 66;
            this.cbxType.Tag = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(63, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 65;
            this.label4.Tag = "";
            this.label4.Text = "itype";
            // 
            // chkUse
            // 
            this.chkUse.AutoSize = true;
            this.chkUse.Location = new System.Drawing.Point(15, 5);
            this.chkUse.Name = "chkUse";
            this.chkUse.Size = new System.Drawing.Size(48, 16);
            this.chkUse.TabIndex = 72;
            this.chkUse.Text = "使用";
            this.chkUse.UseVisualStyleBackColor = true;
            this.chkUse.CheckedChanged += new System.EventHandler(this.chkUse_CheckedChanged);
            // 
            // frmDiscountProc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 253);
            this.Controls.Add(this.chkUse);
            this.Controls.Add(this.grpDiscount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDiscountProc";
            this.Text = "Form1";
            this.grpDiscount.ResumeLayout(false);
            this.grpDiscount.PerformLayout();
            this.grpWeight.ResumeLayout(false);
            this.grpWeight.PerformLayout();
            this.grpLimit.ResumeLayout(false);
            this.grpLimit.PerformLayout();
            this.gpbDiscount.ResumeLayout(false);
            this.gpbDiscount.PerformLayout();
            this.grpDate.ResumeLayout(false);
            this.grpDate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grpDiscount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblStopDate;
        private System.Windows.Forms.GroupBox gpbDiscount;
        private System.Windows.Forms.GroupBox grpLimit;
        private System.Windows.Forms.Label lblMaxAmt;
        private System.Windows.Forms.Label lblMinAmt;
        private System.Windows.Forms.Label lblDiscountAmt;
        private System.Windows.Forms.Label lblDiscountOff;
        private System.Windows.Forms.GroupBox grpWeight;
        private System.Windows.Forms.Label lblMaxWeight;
        private System.Windows.Forms.Label lblMinWeight;
        public System.Windows.Forms.CheckBox chkUse;
        public System.Windows.Forms.CheckBox chkUseLimit;
        public System.Windows.Forms.ComboBox cbxType;
        public System.Windows.Forms.CheckBox chkUseDate;
        public System.Windows.Forms.DateTimePicker dpkStartDate;
        public System.Windows.Forms.DateTimePicker dpkStopDate;
        public System.Windows.Forms.TextBox edtMaxAmt;
        public System.Windows.Forms.TextBox edtMinAmt;
        public System.Windows.Forms.TextBox edtDiscountAmt;
        public System.Windows.Forms.TextBox edtDiscountOff;
        public System.Windows.Forms.TextBox edtMaxWeight;
        public System.Windows.Forms.TextBox edtMinWeight;
        public System.Windows.Forms.CheckBox chkUseWeight;
        public System.Windows.Forms.RadioButton rbRange;
        public System.Windows.Forms.RadioButton rbTime;
        private System.Windows.Forms.Label lblWeek;
        private System.Windows.Forms.CheckBox chkWeek6;
        private System.Windows.Forms.CheckBox chkWeek5;
        private System.Windows.Forms.CheckBox chkWeek4;
        private System.Windows.Forms.CheckBox chkWeek3;
        private System.Windows.Forms.CheckBox chkWeek2;
        private System.Windows.Forms.CheckBox chkWeek1;
        private System.Windows.Forms.CheckBox chkWeek0;
        private System.Windows.Forms.CheckBox chkWeekAll;
        public System.Windows.Forms.RadioButton rbDiscountAmt;
        public System.Windows.Forms.RadioButton rbDiscountOff;
    }
}
