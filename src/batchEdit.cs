/*
 * Shows a modal batch-edit dialog for PLU records and turns the user's choices into one
 * comma-separated list of "column=value" assignments held in sqlVal. Across four tabs, most value
 * fields are paired with a checkbox that decides whether that column is written. Some fields are
 * written whenever their mode or id combo has a selection. Load fills the combo boxes from the
 * database and from UnitWeightItems, and the lookup buttons open Select, Traceability or
 * Salemessage dialogs to fill read-only boxes. The Ok handler then reads those boxes, packs the
 * Print checkboxes and mode combos into three flag bytes, and execute returns the finished list to
 * the caller only when the dialog ends with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LS2.Class;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;


namespace LS2
{
    public class batchEdit : Form
    {
        private TabControl tabControl1;
        private TabPage tabPage1;
        private CheckBox checkBox15;
        private CheckBox checkBox14;
        private ComboBox cbLimitMode;
        private GroupBox groupBox5;
        private ComboBox tarecombobox;
        private TextBox TareWeightedt;
        private Button button12;
        private Button button11;
        private TextBox icetbledt;
        private TextBox tarenoedt;
        private GroupBox groupBox4;
        private CheckBox checkBox28;
        private CheckBox checkBox27;
        private CheckBox checkBox26;
        private CheckBox checkBox25;
        private CheckBox checkBox24;
        private CheckBox checkBox23;
        private CheckBox ValiddaysPrint;
        private QuanotraTextBox edValiddays;
        private QuanotraTextBox shelflifeedt;
        private QuanotraTextBox packedtimeedt;
        private QuanotraTextBox packeddateedt;
        private CheckBox ShelflifePrint;
        private CheckBox PackedDatePrint;
        private Label label40;
        private Label label31;
        private DateTimePicker ProductDatePK;
        private CheckBox producteddatecheck;
        private ComboBox shelflifeinedt;
        private GroupBox groupBox2;
        private TextBox packagerangeedt;
        private ComboBox packagetypeedt;
        private TextBox packageweightedt;
        private GroupBox groupBox1;
        private CheckBox checkBox13;
        private CheckBox checkBox12;
        private CheckBox checkBox11;
        private CheckBox checkBox10;
        private CheckBox checkBox9;
        private CheckBox checkBox8;
        private CheckBox checkBox7;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private QuanotraTextBox limitPrice;
        private QuanotraTextBox Unitpriceedt;
        public ComboBox WeightUnitEdt;
        private QuanotraTextBox Itemcodeedt;
        private ComboBox barcodetypecbx1;
        private ComboBox AuxlabNocbx;
        private ComboBox labelNocbx;
        private ComboBox barcodetypecbx;
        private CheckBox CheckPowrite;
        private TextBox GroupNoedt;
        private Button fbutton2;
        private TabPage tabPage2;
        private Panel panel4;
        private CheckBox nutrifacenocheck;
        private Label label37;
        private Label label41;
        private TabPage tabPage3;
        private GroupBox groupBox3;
        private ComboBox cbTraceMode;
        private Label label50;
        private QuanotraTextBox TraceGroup;
        private Label label48;
        private Button button1;
        private Button button2;
        private Button button4;
        private Button button15;
        private CheckBox text8printchk;
        private CheckBox text7printchk;
        private CheckBox text6printchk;
        private CheckBox text5printchk;
        private TextBox text8edt;
        private TextBox text7edt;
        private TextBox text6edt;
        private TextBox text5edt;
        private Button button14;
        private CheckBox TraceabilityFlag;
        private Button button13;
        private Button button10;
        private Button button9;
        private Button button8;
        private Button button7;
        private Button button6;
        private Button button5;
        private CheckBox salemessagecheck;
        private TextBox salemessageedt;
        private CheckBox ingredientsnocheck;
        private CheckBox text4printchk;
        private CheckBox text3printchk;
        private CheckBox text2printchk;
        private CheckBox text1printchk;
        private TextBox Ingredientsnoedt;
        private TextBox OriginNoedt;
        private TextBox text4edt;
        private TextBox text3edt;
        private TextBox Text2edt;
        private TextBox Text1edt;
        private TabPage tabPage4;
        private GroupBox groupBox7;
        private QuanotraTextBox link2_discount;
        private QuanotraTextBox link1_discount;
        private GroupBox groupBox6;
        private QuanotraTextBox Discountedt;
        private Label label35;
        private ComboBox discountcombobox;
        private Label label34;
        private Button button3;
        private TextBox discounttbledt;
        private Label label21;
        private CheckBox checkBox37;
        private CheckBox checkBox36;
        private CheckBox checkBox35;
        private CheckBox checkBox34;
        private CheckBox checkBox33;
        private CheckBox checkBox32;
        private CheckBox checkBox31;
        private CheckBox checkBox30;
        private CheckBox checkBox29;
        private BindingSource bs1;
        private QuanotraTextBox DeptNoedt;
        private CheckBox checkBox41;
        private CheckBox checkBox1;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label23;
        private Label TareWeightlab;
        private Label label25;
        private Label label24;
        private Panel panel1;
        private Button button17;
        private Button button16;
        public gridcontrol NutritionGridDb;
        public TextBox descriptionedt;
        public ComboBox NutrifaceNoedt;
        public CheckBox checkBox39;
        public CheckBox checkBox40;
        public CheckBox checkBox38;
        public TextBox traceabilitynoedt;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column6;
        private Label label52;
        private Label label51;
        public TextBox serperdt;
        public TextBox sersizedt;
        private TextBox packagepriceedt;
        private Label label54;

        /// <summary>
        /// Disposes the designer container, which also owns the binding source bs1, before the base
        /// form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the PLU, Nutrition, Text and Discount tabs plus the Ok/Cancel panel. Several
        /// combo item lists set here are cleared and refilled in batchEdit_Load, so the runtime
        /// item lists come from there. The read-only boxes tagged "99" are filled only through the
        /// lookup buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.cbLimitMode = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.TareWeightlab = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tarecombobox = new System.Windows.Forms.ComboBox();
            this.TareWeightedt = new System.Windows.Forms.TextBox();
            this.button12 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.icetbledt = new System.Windows.Forms.TextBox();
            this.tarenoedt = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.ValiddaysPrint = new System.Windows.Forms.CheckBox();
            this.edValiddays = new LS2.Class.QuanotraTextBox();
            this.shelflifeedt = new LS2.Class.QuanotraTextBox();
            this.packedtimeedt = new LS2.Class.QuanotraTextBox();
            this.packeddateedt = new LS2.Class.QuanotraTextBox();
            this.ShelflifePrint = new System.Windows.Forms.CheckBox();
            this.PackedDatePrint = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.ProductDatePK = new System.Windows.Forms.DateTimePicker();
            this.producteddatecheck = new System.Windows.Forms.CheckBox();
            this.shelflifeinedt = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.packagepriceedt = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.packagerangeedt = new System.Windows.Forms.TextBox();
            this.packagetypeedt = new System.Windows.Forms.ComboBox();
            this.packageweightedt = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DeptNoedt = new LS2.Class.QuanotraTextBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.limitPrice = new LS2.Class.QuanotraTextBox();
            this.Unitpriceedt = new LS2.Class.QuanotraTextBox();
            this.WeightUnitEdt = new System.Windows.Forms.ComboBox();
            this.Itemcodeedt = new LS2.Class.QuanotraTextBox();
            this.barcodetypecbx1 = new System.Windows.Forms.ComboBox();
            this.AuxlabNocbx = new System.Windows.Forms.ComboBox();
            this.labelNocbx = new System.Windows.Forms.ComboBox();
            this.barcodetypecbx = new System.Windows.Forms.ComboBox();
            this.CheckPowrite = new System.Windows.Forms.CheckBox();
            this.GroupNoedt = new System.Windows.Forms.TextBox();
            this.fbutton2 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.NutritionGridDb = new LS2.Class.gridcontrol();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bs1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.serperdt = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.sersizedt = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.nutrifacenocheck = new System.Windows.Forms.CheckBox();
            this.descriptionedt = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.NutrifaceNoedt = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox38 = new System.Windows.Forms.CheckBox();
            this.checkBox39 = new System.Windows.Forms.CheckBox();
            this.checkBox40 = new System.Windows.Forms.CheckBox();
            this.checkBox37 = new System.Windows.Forms.CheckBox();
            this.checkBox36 = new System.Windows.Forms.CheckBox();
            this.checkBox35 = new System.Windows.Forms.CheckBox();
            this.checkBox34 = new System.Windows.Forms.CheckBox();
            this.checkBox33 = new System.Windows.Forms.CheckBox();
            this.checkBox32 = new System.Windows.Forms.CheckBox();
            this.checkBox31 = new System.Windows.Forms.CheckBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.cbTraceMode = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.TraceGroup = new LS2.Class.QuanotraTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.text8printchk = new System.Windows.Forms.CheckBox();
            this.text7printchk = new System.Windows.Forms.CheckBox();
            this.text6printchk = new System.Windows.Forms.CheckBox();
            this.text5printchk = new System.Windows.Forms.CheckBox();
            this.text8edt = new System.Windows.Forms.TextBox();
            this.text7edt = new System.Windows.Forms.TextBox();
            this.text6edt = new System.Windows.Forms.TextBox();
            this.text5edt = new System.Windows.Forms.TextBox();
            this.button14 = new System.Windows.Forms.Button();
            this.TraceabilityFlag = new System.Windows.Forms.CheckBox();
            this.button13 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.salemessagecheck = new System.Windows.Forms.CheckBox();
            this.salemessageedt = new System.Windows.Forms.TextBox();
            this.ingredientsnocheck = new System.Windows.Forms.CheckBox();
            this.text4printchk = new System.Windows.Forms.CheckBox();
            this.text3printchk = new System.Windows.Forms.CheckBox();
            this.text2printchk = new System.Windows.Forms.CheckBox();
            this.text1printchk = new System.Windows.Forms.CheckBox();
            this.Ingredientsnoedt = new System.Windows.Forms.TextBox();
            this.traceabilitynoedt = new System.Windows.Forms.TextBox();
            this.OriginNoedt = new System.Windows.Forms.TextBox();
            this.text4edt = new System.Windows.Forms.TextBox();
            this.text3edt = new System.Windows.Forms.TextBox();
            this.Text2edt = new System.Windows.Forms.TextBox();
            this.Text1edt = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBox41 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.link2_discount = new LS2.Class.QuanotraTextBox();
            this.link1_discount = new LS2.Class.QuanotraTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Discountedt = new LS2.Class.QuanotraTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.discountcombobox = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.discounttbledt = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button17 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NutritionGridDb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).BeginInit();
            this.panel4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1047, 473);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.checkBox15);
            this.tabPage1.Controls.Add(this.checkBox14);
            this.tabPage1.Controls.Add(this.cbLimitMode);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.CheckPowrite);
            this.tabPage1.Controls.Add(this.GroupNoedt);
            this.tabPage1.Controls.Add(this.fbutton2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1039, 447);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "PLU";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // checkBox15
            // 
            this.checkBox15.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox15.AutoSize = true;
            this.checkBox15.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox15.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox15.Location = new System.Drawing.Point(329, 213);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(126, 16);
            this.checkBox15.TabIndex = 107;
            this.checkBox15.Text = "Limit Price Mode.";
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            this.checkBox14.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox14.AutoSize = true;
            this.checkBox14.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox14.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox14.Location = new System.Drawing.Point(328, 282);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(78, 16);
            this.checkBox14.TabIndex = 106;
            this.checkBox14.Text = "Group No.";
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // cbLimitMode
            // 
            this.cbLimitMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLimitMode.FormattingEnabled = true;
            this.cbLimitMode.Items.AddRange(new object[] {
            "0-non limit",
            "1-limit max price"});
            this.cbLimitMode.Location = new System.Drawing.Point(461, 210);
            this.cbLimitMode.Name = "cbLimitMode";
            this.cbLimitMode.Size = new System.Drawing.Size(136, 20);
            this.cbLimitMode.TabIndex = 91;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.TareWeightlab);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.tarecombobox);
            this.groupBox5.Controls.Add(this.TareWeightedt);
            this.groupBox5.Controls.Add(this.button12);
            this.groupBox5.Controls.Add(this.button11);
            this.groupBox5.Controls.Add(this.icetbledt);
            this.groupBox5.Controls.Add(this.tarenoedt);
            this.groupBox5.Location = new System.Drawing.Point(660, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(313, 147);
            this.groupBox5.TabIndex = 70;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Tare";
            // 
            // label23
            // 
            this.label23.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(108, 32);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 119;
            this.label23.Text = "mode";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TareWeightlab
            // 
            this.TareWeightlab.Anchor = ((AnchorStyles)((AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TareWeightlab.AutoSize = true;
            this.TareWeightlab.Location = new System.Drawing.Point(72, 59);
            this.TareWeightlab.Name = "TareWeightlab";
            this.TareWeightlab.Size = new System.Drawing.Size(65, 12);
            this.TareWeightlab.TabIndex = 118;
            this.TareWeightlab.Text = "TareWeight";
            this.TareWeightlab.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label25
            // 
            this.label25.Anchor = ((AnchorStyles)((AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(96, 116);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 117;
            this.label25.Text = "iceTbl";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label24
            // 
            this.label24.Anchor = ((AnchorStyles)((AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(42, 87);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(95, 12);
            this.label24.TabIndex = 116;
            this.label24.Text = "Tare / Tare No.";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tarecombobox
            // 
            this.tarecombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tarecombobox.FormattingEnabled = true;
            this.tarecombobox.Items.AddRange(new object[] {
            "Nornal",
            "Weight",
            "Table"});
            this.tarecombobox.Location = new System.Drawing.Point(156, 26);
            this.tarecombobox.Name = "tarecombobox";
            this.tarecombobox.Size = new System.Drawing.Size(121, 20);
            this.tarecombobox.TabIndex = 94;
            this.tarecombobox.Tag = "";
            this.tarecombobox.SelectedIndexChanged += new System.EventHandler(this.tarecombobox_SelectedIndexChanged);
            // 
            // TareWeightedt
            // 
            this.TareWeightedt.Location = new System.Drawing.Point(156, 53);
            this.TareWeightedt.Name = "TareWeightedt";
            this.TareWeightedt.Size = new System.Drawing.Size(121, 21);
            this.TareWeightedt.TabIndex = 93;
            this.TareWeightedt.Tag = "";
            // 
            // button12
            // 
            this.button12.Image = global::LS2.Properties.Resources.found;
            this.button12.Location = new System.Drawing.Point(260, 109);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(22, 20);
            this.button12.TabIndex = 91;
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button11
            // 
            this.button11.Image = global::LS2.Properties.Resources.search24;
            this.button11.Location = new System.Drawing.Point(260, 79);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(22, 20);
            this.button11.TabIndex = 90;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // icetbledt
            // 
            this.icetbledt.Location = new System.Drawing.Point(156, 110);
            this.icetbledt.Name = "icetbledt";
            this.icetbledt.ReadOnly = true;
            this.icetbledt.Size = new System.Drawing.Size(100, 21);
            this.icetbledt.TabIndex = 53;
            this.icetbledt.Tag = "99";
            // 
            // tarenoedt
            // 
            this.tarenoedt.Location = new System.Drawing.Point(156, 81);
            this.tarenoedt.Name = "tarenoedt";
            this.tarenoedt.ReadOnly = true;
            this.tarenoedt.Size = new System.Drawing.Size(100, 21);
            this.tarenoedt.TabIndex = 51;
            this.tarenoedt.Tag = "99";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox28);
            this.groupBox4.Controls.Add(this.checkBox27);
            this.groupBox4.Controls.Add(this.checkBox26);
            this.groupBox4.Controls.Add(this.checkBox25);
            this.groupBox4.Controls.Add(this.checkBox24);
            this.groupBox4.Controls.Add(this.checkBox23);
            this.groupBox4.Controls.Add(this.ValiddaysPrint);
            this.groupBox4.Controls.Add(this.edValiddays);
            this.groupBox4.Controls.Add(this.shelflifeedt);
            this.groupBox4.Controls.Add(this.packedtimeedt);
            this.groupBox4.Controls.Add(this.packeddateedt);
            this.groupBox4.Controls.Add(this.ShelflifePrint);
            this.groupBox4.Controls.Add(this.PackedDatePrint);
            this.groupBox4.Controls.Add(this.label40);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.ProductDatePK);
            this.groupBox4.Controls.Add(this.producteddatecheck);
            this.groupBox4.Controls.Add(this.shelflifeinedt);
            this.groupBox4.Location = new System.Drawing.Point(327, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(313, 191);
            this.groupBox4.TabIndex = 69;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Datetime";
            // 
            // checkBox28
            // 
            this.checkBox28.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox28.AutoSize = true;
            this.checkBox28.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox28.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox28.Location = new System.Drawing.Point(16, 164);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new System.Drawing.Size(84, 16);
            this.checkBox28.TabIndex = 117;
            this.checkBox28.Text = "valid days";
            this.checkBox28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox28.UseVisualStyleBackColor = true;
            // 
            // checkBox27
            // 
            this.checkBox27.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox27.AutoSize = true;
            this.checkBox27.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox27.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox27.Location = new System.Drawing.Point(-2, 135);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Size = new System.Drawing.Size(102, 16);
            this.checkBox27.TabIndex = 116;
            this.checkBox27.Text = "Shelf life in";
            this.checkBox27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox27.UseVisualStyleBackColor = true;
            // 
            // checkBox26
            // 
            this.checkBox26.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox26.AutoSize = true;
            this.checkBox26.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox26.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox26.Location = new System.Drawing.Point(16, 110);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(84, 16);
            this.checkBox26.TabIndex = 115;
            this.checkBox26.Text = "Shelf life";
            this.checkBox26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox26.UseVisualStyleBackColor = true;
            // 
            // checkBox25
            // 
            this.checkBox25.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox25.AutoSize = true;
            this.checkBox25.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox25.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox25.Location = new System.Drawing.Point(4, 79);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(96, 16);
            this.checkBox25.TabIndex = 114;
            this.checkBox25.Text = "ProducedDate";
            this.checkBox25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox25.UseVisualStyleBackColor = true;
            // 
            // checkBox24
            // 
            this.checkBox24.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox24.AutoSize = true;
            this.checkBox24.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox24.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox24.Location = new System.Drawing.Point(16, 52);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(84, 16);
            this.checkBox24.TabIndex = 113;
            this.checkBox24.Text = "PackedTime";
            this.checkBox24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox24.UseVisualStyleBackColor = true;
            // 
            // checkBox23
            // 
            this.checkBox23.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox23.AutoSize = true;
            this.checkBox23.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox23.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox23.Location = new System.Drawing.Point(16, 26);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(84, 16);
            this.checkBox23.TabIndex = 112;
            this.checkBox23.Text = "PackedDate";
            this.checkBox23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox23.UseVisualStyleBackColor = true;
            // 
            // ValiddaysPrint
            // 
            this.ValiddaysPrint.AutoSize = true;
            this.ValiddaysPrint.Location = new System.Drawing.Point(250, 166);
            this.ValiddaysPrint.Name = "ValiddaysPrint";
            this.ValiddaysPrint.Size = new System.Drawing.Size(54, 16);
            this.ValiddaysPrint.TabIndex = 88;
            this.ValiddaysPrint.Text = "Print";
            this.ValiddaysPrint.UseVisualStyleBackColor = true;
            // 
            // edValiddays
            // 
            this.edValiddays.Location = new System.Drawing.Point(106, 163);
            this.edValiddays.Max = 0;
            this.edValiddays.MaxLength = 16;
            this.edValiddays.Min = 0;
            this.edValiddays.Name = "edValiddays";
            this.edValiddays.Size = new System.Drawing.Size(134, 21);
            this.edValiddays.TabIndex = 87;
            this.edValiddays.TextType = LS2.Class.QuanotraTextType.Int;
            // 
            // shelflifeedt
            // 
            this.shelflifeedt.Location = new System.Drawing.Point(106, 110);
            this.shelflifeedt.Max = 0;
            this.shelflifeedt.MaxLength = 16;
            this.shelflifeedt.Min = 0;
            this.shelflifeedt.Name = "shelflifeedt";
            this.shelflifeedt.Size = new System.Drawing.Size(134, 21);
            this.shelflifeedt.TabIndex = 85;
            this.shelflifeedt.TextType = LS2.Class.QuanotraTextType.Int;
            // 
            // packedtimeedt
            // 
            this.packedtimeedt.Location = new System.Drawing.Point(106, 50);
            this.packedtimeedt.Max = 0;
            this.packedtimeedt.MaxLength = 16;
            this.packedtimeedt.Min = 0;
            this.packedtimeedt.Name = "packedtimeedt";
            this.packedtimeedt.Size = new System.Drawing.Size(99, 21);
            this.packedtimeedt.TabIndex = 84;
            this.packedtimeedt.TextType = LS2.Class.QuanotraTextType.Int;
            // 
            // packeddateedt
            // 
            this.packeddateedt.Location = new System.Drawing.Point(106, 23);
            this.packeddateedt.Max = 0;
            this.packeddateedt.MaxLength = 0;
            this.packeddateedt.Min = 0;
            this.packeddateedt.Name = "packeddateedt";
            this.packeddateedt.Size = new System.Drawing.Size(99, 21);
            this.packeddateedt.TabIndex = 83;
            this.packeddateedt.TextType = LS2.Class.QuanotraTextType.Int;
            // 
            // ShelflifePrint
            // 
            this.ShelflifePrint.AutoSize = true;
            this.ShelflifePrint.Location = new System.Drawing.Point(250, 113);
            this.ShelflifePrint.Name = "ShelflifePrint";
            this.ShelflifePrint.Size = new System.Drawing.Size(54, 16);
            this.ShelflifePrint.TabIndex = 82;
            this.ShelflifePrint.Text = "Print";
            this.ShelflifePrint.UseVisualStyleBackColor = true;
            // 
            // PackedDatePrint
            // 
            this.PackedDatePrint.AutoSize = true;
            this.PackedDatePrint.Location = new System.Drawing.Point(250, 28);
            this.PackedDatePrint.Name = "PackedDatePrint";
            this.PackedDatePrint.Size = new System.Drawing.Size(54, 16);
            this.PackedDatePrint.TabIndex = 81;
            this.PackedDatePrint.Text = "Print";
            this.PackedDatePrint.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(211, 58);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(29, 12);
            this.label40.TabIndex = 80;
            this.label40.Text = "Hour";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(211, 31);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(23, 12);
            this.label31.TabIndex = 79;
            this.label31.Text = "Day";
            // 
            // ProductDatePK
            // 
            this.ProductDatePK.CustomFormat = "yyyy-MM-dd HH:mm";
            this.ProductDatePK.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ProductDatePK.Location = new System.Drawing.Point(106, 80);
            this.ProductDatePK.Name = "ProductDatePK";
            this.ProductDatePK.Size = new System.Drawing.Size(135, 21);
            this.ProductDatePK.TabIndex = 78;
            // 
            // producteddatecheck
            // 
            this.producteddatecheck.AutoSize = true;
            this.producteddatecheck.Location = new System.Drawing.Point(250, 84);
            this.producteddatecheck.Name = "producteddatecheck";
            this.producteddatecheck.Size = new System.Drawing.Size(54, 16);
            this.producteddatecheck.TabIndex = 77;
            this.producteddatecheck.Text = "Print";
            this.producteddatecheck.UseVisualStyleBackColor = true;
            // 
            // shelflifeinedt
            // 
            this.shelflifeinedt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shelflifeinedt.FormattingEnabled = true;
            this.shelflifeinedt.Items.AddRange(new object[] {
            "By DAY",
            "By Hour"});
            this.shelflifeinedt.Location = new System.Drawing.Point(106, 137);
            this.shelflifeinedt.Name = "shelflifeinedt";
            this.shelflifeinedt.Size = new System.Drawing.Size(136, 20);
            this.shelflifeinedt.TabIndex = 65;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.packagepriceedt);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.packagerangeedt);
            this.groupBox2.Controls.Add(this.packagetypeedt);
            this.groupBox2.Controls.Add(this.packageweightedt);
            this.groupBox2.Location = new System.Drawing.Point(660, 171);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(313, 131);
            this.groupBox2.TabIndex = 67;
            this.groupBox2.TabStop = false;
            // 
            // packagepriceedt
            // 
            this.packagepriceedt.Location = new System.Drawing.Point(156, 100);
            this.packagepriceedt.Name = "packagepriceedt";
            this.packagepriceedt.Size = new System.Drawing.Size(121, 21);
            this.packagepriceedt.TabIndex = 77;
            // 
            // label54
            // 
            this.label54.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(72, 102);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(77, 12);
            this.label54.TabIndex = 76;
            this.label54.Text = "Packageprice";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label14
            // 
            this.label14.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(72, 78);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 75;
            this.label14.Text = "Packagerange";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(72, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 74;
            this.label15.Text = "Package type";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label16
            // 
            this.label16.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(60, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 12);
            this.label16.TabIndex = 73;
            this.label16.Text = "Package weight";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // packagerangeedt
            // 
            this.packagerangeedt.Location = new System.Drawing.Point(156, 73);
            this.packagerangeedt.Name = "packagerangeedt";
            this.packagerangeedt.Size = new System.Drawing.Size(121, 21);
            this.packagerangeedt.TabIndex = 72;
            // 
            // packagetypeedt
            // 
            this.packagetypeedt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.packagetypeedt.FormattingEnabled = true;
            this.packagetypeedt.Items.AddRange(new object[] {
            "PACKAGE_NORMAL",
            "PACKAGE_WEIGHT",
            "PACKAGE_PRICE",
            "PACKAGE_BOTH"});
            this.packagetypeedt.Location = new System.Drawing.Point(156, 20);
            this.packagetypeedt.Name = "packagetypeedt";
            this.packagetypeedt.Size = new System.Drawing.Size(121, 20);
            this.packagetypeedt.TabIndex = 70;
            // 
            // packageweightedt
            // 
            this.packageweightedt.Location = new System.Drawing.Point(156, 46);
            this.packageweightedt.Name = "packageweightedt";
            this.packageweightedt.Size = new System.Drawing.Size(121, 21);
            this.packageweightedt.TabIndex = 68;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DeptNoedt);
            this.groupBox1.Controls.Add(this.checkBox13);
            this.groupBox1.Controls.Add(this.checkBox12);
            this.groupBox1.Controls.Add(this.checkBox11);
            this.groupBox1.Controls.Add(this.checkBox10);
            this.groupBox1.Controls.Add(this.checkBox9);
            this.groupBox1.Controls.Add(this.checkBox8);
            this.groupBox1.Controls.Add(this.checkBox7);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.limitPrice);
            this.groupBox1.Controls.Add(this.Unitpriceedt);
            this.groupBox1.Controls.Add(this.WeightUnitEdt);
            this.groupBox1.Controls.Add(this.Itemcodeedt);
            this.groupBox1.Controls.Add(this.barcodetypecbx1);
            this.groupBox1.Controls.Add(this.AuxlabNocbx);
            this.groupBox1.Controls.Add(this.labelNocbx);
            this.groupBox1.Controls.Add(this.barcodetypecbx);
            this.groupBox1.Location = new System.Drawing.Point(8, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(313, 387);
            this.groupBox1.TabIndex = 64;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PLU";
            // 
            // DeptNoedt
            // 
            this.DeptNoedt.Location = new System.Drawing.Point(124, 20);
            this.DeptNoedt.Max = 0;
            this.DeptNoedt.MaxLength = 16;
            this.DeptNoedt.Min = 0;
            this.DeptNoedt.Name = "DeptNoedt";
            this.DeptNoedt.Size = new System.Drawing.Size(121, 21);
            this.DeptNoedt.TabIndex = 108;
            this.DeptNoedt.TextType = LS2.Class.QuanotraTextType.Int;
            // 
            // checkBox13
            // 
            this.checkBox13.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox13.AutoSize = true;
            this.checkBox13.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox13.ForeColor = System.Drawing.Color.MediumBlue;
            this.checkBox13.Location = new System.Drawing.Point(28, 265);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(90, 16);
            this.checkBox13.TabIndex = 107;
            this.checkBox13.Text = "Limit Price";
            this.checkBox13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox12.AutoSize = true;
            this.checkBox12.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox12.ForeColor = System.Drawing.Color.MediumBlue;
            this.checkBox12.Location = new System.Drawing.Point(28, 235);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(90, 16);
            this.checkBox12.TabIndex = 106;
            this.checkBox12.Text = "Auxlabe No.";
            this.checkBox12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox11.AutoSize = true;
            this.checkBox11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox11.ForeColor = System.Drawing.Color.MediumBlue;
            this.checkBox11.Location = new System.Drawing.Point(40, 205);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(78, 16);
            this.checkBox11.TabIndex = 105;
            this.checkBox11.Text = "Label No.";
            this.checkBox11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox10.AutoSize = true;
            this.checkBox10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox10.ForeColor = System.Drawing.Color.MediumBlue;
            this.checkBox10.Location = new System.Drawing.Point(16, 175);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(102, 16);
            this.checkBox10.TabIndex = 104;
            this.checkBox10.Text = "Barcode type1";
            this.checkBox10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox9.AutoSize = true;
            this.checkBox9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox9.ForeColor = System.Drawing.Color.MediumBlue;
            this.checkBox9.Location = new System.Drawing.Point(22, 145);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(96, 16);
            this.checkBox9.TabIndex = 103;
            this.checkBox9.Text = "Barcode type";
            this.checkBox9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox8.AutoSize = true;
            this.checkBox8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox8.ForeColor = System.Drawing.Color.MediumBlue;
            this.checkBox8.Location = new System.Drawing.Point(34, 116);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(84, 16);
            this.checkBox8.TabIndex = 102;
            this.checkBox8.Text = "Unit price";
            this.checkBox8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox7.AutoSize = true;
            this.checkBox7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox7.ForeColor = System.Drawing.Color.MediumBlue;
            this.checkBox7.Location = new System.Drawing.Point(28, 86);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(90, 16);
            this.checkBox7.TabIndex = 101;
            this.checkBox7.Text = "Weight unit";
            this.checkBox7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox3.AutoSize = true;
            this.checkBox3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox3.ForeColor = System.Drawing.Color.MediumBlue;
            this.checkBox3.Location = new System.Drawing.Point(46, 55);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(72, 16);
            this.checkBox3.TabIndex = 97;
            this.checkBox3.Text = "PLU Code";
            this.checkBox3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox2.ForeColor = System.Drawing.Color.MediumBlue;
            this.checkBox2.Location = new System.Drawing.Point(46, 23);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(72, 16);
            this.checkBox2.TabIndex = 96;
            this.checkBox2.Text = "Dept No.";
            this.checkBox2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // limitPrice
            // 
            this.limitPrice.Location = new System.Drawing.Point(124, 265);
            this.limitPrice.Max = 0;
            this.limitPrice.MaxLength = 16;
            this.limitPrice.Min = 0;
            this.limitPrice.Name = "limitPrice";
            this.limitPrice.Size = new System.Drawing.Size(121, 21);
            this.limitPrice.TabIndex = 93;
            this.limitPrice.TextType = LS2.Class.QuanotraTextType.Float;
            // 
            // Unitpriceedt
            // 
            this.Unitpriceedt.Location = new System.Drawing.Point(124, 114);
            this.Unitpriceedt.Max = 0;
            this.Unitpriceedt.MaxLength = 0;
            this.Unitpriceedt.Min = 0;
            this.Unitpriceedt.Name = "Unitpriceedt";
            this.Unitpriceedt.Size = new System.Drawing.Size(121, 21);
            this.Unitpriceedt.TabIndex = 62;
            this.Unitpriceedt.TextType = LS2.Class.QuanotraTextType.Float;
            // 
            // WeightUnitEdt
            // 
            this.WeightUnitEdt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WeightUnitEdt.FormattingEnabled = true;
            this.WeightUnitEdt.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64",
            "65",
            "66",
            "67",
            "68",
            "69",
            "70",
            "71",
            "72",
            "73",
            "74",
            "75",
            "76",
            "77",
            "78",
            "79",
            "80",
            "81",
            "82",
            "83",
            "84",
            "85",
            "86",
            "87",
            "88",
            "89",
            "90",
            "91",
            "92",
            "93",
            "94",
            "95",
            "96",
            "97",
            "98",
            "99",
            "100",
            "101",
            "102",
            "103",
            "104",
            "105"});
            this.WeightUnitEdt.Location = new System.Drawing.Point(124, 84);
            this.WeightUnitEdt.Name = "WeightUnitEdt";
            this.WeightUnitEdt.Size = new System.Drawing.Size(121, 20);
            this.WeightUnitEdt.TabIndex = 61;
            this.WeightUnitEdt.Tag = "99";
            // 
            // Itemcodeedt
            // 
            this.Itemcodeedt.Location = new System.Drawing.Point(124, 51);
            this.Itemcodeedt.Max = 0;
            this.Itemcodeedt.MaxLength = 16;
            this.Itemcodeedt.Min = 0;
            this.Itemcodeedt.Name = "Itemcodeedt";
            this.Itemcodeedt.Size = new System.Drawing.Size(121, 21);
            this.Itemcodeedt.TabIndex = 60;
            this.Itemcodeedt.TextType = LS2.Class.QuanotraTextType.String;
            // 
            // barcodetypecbx1
            // 
            this.barcodetypecbx1.FormattingEnabled = true;
            this.barcodetypecbx1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64",
            "65",
            "66",
            "67",
            "68",
            "69",
            "70",
            "71",
            "72",
            "73",
            "74",
            "75",
            "76",
            "77",
            "78",
            "79",
            "80",
            "81",
            "82",
            "83",
            "84",
            "85",
            "86",
            "87",
            "88",
            "89",
            "90",
            "91",
            "92",
            "93",
            "94",
            "95",
            "96",
            "97",
            "98",
            "99",
            "100",
            "101",
            "102",
            "103",
            "104",
            "105"});
            this.barcodetypecbx1.Location = new System.Drawing.Point(124, 175);
            this.barcodetypecbx1.Name = "barcodetypecbx1";
            this.barcodetypecbx1.Size = new System.Drawing.Size(121, 20);
            this.barcodetypecbx1.TabIndex = 59;
            // 
            // AuxlabNocbx
            // 
            this.AuxlabNocbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AuxlabNocbx.FormattingEnabled = true;
            this.AuxlabNocbx.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32"});
            this.AuxlabNocbx.Location = new System.Drawing.Point(124, 235);
            this.AuxlabNocbx.Name = "AuxlabNocbx";
            this.AuxlabNocbx.Size = new System.Drawing.Size(121, 20);
            this.AuxlabNocbx.TabIndex = 57;
            // 
            // labelNocbx
            // 
            this.labelNocbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.labelNocbx.FormattingEnabled = true;
            this.labelNocbx.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32"});
            this.labelNocbx.Location = new System.Drawing.Point(124, 205);
            this.labelNocbx.Name = "labelNocbx";
            this.labelNocbx.Size = new System.Drawing.Size(121, 20);
            this.labelNocbx.TabIndex = 56;
            // 
            // barcodetypecbx
            // 
            this.barcodetypecbx.FormattingEnabled = true;
            this.barcodetypecbx.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64",
            "65",
            "66",
            "67",
            "68",
            "69",
            "70",
            "71",
            "72",
            "73",
            "74",
            "75",
            "76",
            "77",
            "78",
            "79",
            "80",
            "81",
            "82",
            "83",
            "84",
            "85",
            "86",
            "87",
            "88",
            "89",
            "90",
            "91",
            "92",
            "93",
            "94",
            "95",
            "96",
            "97",
            "98",
            "99",
            "100",
            "101",
            "102",
            "103",
            "104",
            "105"});
            this.barcodetypecbx.Location = new System.Drawing.Point(124, 145);
            this.barcodetypecbx.Name = "barcodetypecbx";
            this.barcodetypecbx.Size = new System.Drawing.Size(121, 20);
            this.barcodetypecbx.TabIndex = 55;
            // 
            // CheckPowrite
            // 
            this.CheckPowrite.AutoSize = true;
            this.CheckPowrite.Location = new System.Drawing.Point(331, 242);
            this.CheckPowrite.Name = "CheckPowrite";
            this.CheckPowrite.Size = new System.Drawing.Size(114, 16);
            this.CheckPowrite.TabIndex = 32;
            this.CheckPowrite.Text = "Price Overwrite";
            this.CheckPowrite.UseVisualStyleBackColor = true;
            // 
            // GroupNoedt
            // 
            this.GroupNoedt.Location = new System.Drawing.Point(412, 280);
            this.GroupNoedt.Name = "GroupNoedt";
            this.GroupNoedt.ReadOnly = true;
            this.GroupNoedt.Size = new System.Drawing.Size(121, 21);
            this.GroupNoedt.TabIndex = 11;
            this.GroupNoedt.Tag = "99";
            this.GroupNoedt.Visible = false;
            // 
            // fbutton2
            // 
            this.fbutton2.Image = global::LS2.Properties.Resources.search24;
            this.fbutton2.Location = new System.Drawing.Point(537, 282);
            this.fbutton2.Name = "fbutton2";
            this.fbutton2.Size = new System.Drawing.Size(22, 20);
            this.fbutton2.TabIndex = 51;
            this.fbutton2.UseVisualStyleBackColor = true;
            this.fbutton2.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.NutritionGridDb);
            this.tabPage2.Controls.Add(this.panel4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1039, 447);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Nutrition";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // NutritionGridDb
            // 
            this.NutritionGridDb.AllowUserToAddRows = false;
            this.NutritionGridDb.AllowUserToDeleteRows = false;
            this.NutritionGridDb.Anchor = ((AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NutritionGridDb.AutoGenerateColumns = false;
            this.NutritionGridDb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.NutritionGridDb.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column6});
            this.NutritionGridDb.DataSource = this.bs1;
            this.NutritionGridDb.Location = new System.Drawing.Point(239, 3);
            this.NutritionGridDb.Name = "NutritionGridDb";
            this.NutritionGridDb.RowTemplate.Height = 23;
            this.NutritionGridDb.Size = new System.Drawing.Size(797, 440);
            this.NutritionGridDb.TabIndex = 4;
            this.NutritionGridDb.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.NutritionGridDb_CellContentClick);
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "elementid";
            this.Column5.HeaderText = "Text No.";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "caption";
            this.Column1.HeaderText = "Caption";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 260;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Value";
            this.Column2.HeaderText = "Value";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "per";
            this.Column3.HeaderText = "Percent";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "unit";
            this.Column4.HeaderText = "Unit";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "nextTblIdx";
            this.Column6.HeaderText = "Next Element";
            this.Column6.Name = "Column6";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.Controls.Add(this.serperdt);
            this.panel4.Controls.Add(this.label52);
            this.panel4.Controls.Add(this.sersizedt);
            this.panel4.Controls.Add(this.label51);
            this.panel4.Controls.Add(this.nutrifacenocheck);
            this.panel4.Controls.Add(this.descriptionedt);
            this.panel4.Controls.Add(this.label37);
            this.panel4.Controls.Add(this.NutrifaceNoedt);
            this.panel4.Controls.Add(this.label41);
            this.panel4.Location = new System.Drawing.Point(5, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(231, 439);
            this.panel4.TabIndex = 3;
            // 
            // serperdt
            // 
            this.serperdt.Location = new System.Drawing.Point(98, 94);
            this.serperdt.MaxLength = 20;
            this.serperdt.Name = "serperdt";
            this.serperdt.Size = new System.Drawing.Size(118, 21);
            this.serperdt.TabIndex = 85;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(14, 97);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(77, 12);
            this.label52.TabIndex = 84;
            this.label52.Text = "Serving Per:";
            // 
            // sersizedt
            // 
            this.sersizedt.Location = new System.Drawing.Point(98, 67);
            this.sersizedt.MaxLength = 20;
            this.sersizedt.Name = "sersizedt";
            this.sersizedt.Size = new System.Drawing.Size(118, 21);
            this.sersizedt.TabIndex = 83;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(8, 70);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(83, 12);
            this.label51.TabIndex = 82;
            this.label51.Text = "Serving Size:";
            // 
            // nutrifacenocheck
            // 
            this.nutrifacenocheck.AutoSize = true;
            this.nutrifacenocheck.Location = new System.Drawing.Point(98, 121);
            this.nutrifacenocheck.Name = "nutrifacenocheck";
            this.nutrifacenocheck.Size = new System.Drawing.Size(54, 16);
            this.nutrifacenocheck.TabIndex = 77;
            this.nutrifacenocheck.Text = "Print";
            this.nutrifacenocheck.UseVisualStyleBackColor = true;
            // 
            // descriptionedt
            // 
            this.descriptionedt.Location = new System.Drawing.Point(98, 40);
            this.descriptionedt.MaxLength = 40;
            this.descriptionedt.Name = "descriptionedt";
            this.descriptionedt.Size = new System.Drawing.Size(118, 21);
            this.descriptionedt.TabIndex = 5;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(14, 43);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(77, 12);
            this.label37.TabIndex = 4;
            this.label37.Text = "Description:";
            // 
            // NutrifaceNoedt
            // 
            this.NutrifaceNoedt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NutrifaceNoedt.FormattingEnabled = true;
            this.NutrifaceNoedt.Location = new System.Drawing.Point(42, 11);
            this.NutrifaceNoedt.Name = "NutrifaceNoedt";
            this.NutrifaceNoedt.Size = new System.Drawing.Size(176, 20);
            this.NutrifaceNoedt.TabIndex = 1;
            this.NutrifaceNoedt.Tag = "99";
            this.NutrifaceNoedt.SelectedIndexChanged += new System.EventHandler(this.NutrifaceNoedt_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(12, 14);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(23, 12);
            this.label41.TabIndex = 0;
            this.label41.Text = "ID:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1039, 447);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Text";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBox38);
            this.groupBox3.Controls.Add(this.checkBox39);
            this.groupBox3.Controls.Add(this.checkBox40);
            this.groupBox3.Controls.Add(this.checkBox37);
            this.groupBox3.Controls.Add(this.checkBox36);
            this.groupBox3.Controls.Add(this.checkBox35);
            this.groupBox3.Controls.Add(this.checkBox34);
            this.groupBox3.Controls.Add(this.checkBox33);
            this.groupBox3.Controls.Add(this.checkBox32);
            this.groupBox3.Controls.Add(this.checkBox31);
            this.groupBox3.Controls.Add(this.checkBox30);
            this.groupBox3.Controls.Add(this.checkBox29);
            this.groupBox3.Controls.Add(this.cbTraceMode);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.TraceGroup);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.button4);
            this.groupBox3.Controls.Add(this.button15);
            this.groupBox3.Controls.Add(this.text8printchk);
            this.groupBox3.Controls.Add(this.text7printchk);
            this.groupBox3.Controls.Add(this.text6printchk);
            this.groupBox3.Controls.Add(this.text5printchk);
            this.groupBox3.Controls.Add(this.text8edt);
            this.groupBox3.Controls.Add(this.text7edt);
            this.groupBox3.Controls.Add(this.text6edt);
            this.groupBox3.Controls.Add(this.text5edt);
            this.groupBox3.Controls.Add(this.button14);
            this.groupBox3.Controls.Add(this.TraceabilityFlag);
            this.groupBox3.Controls.Add(this.button13);
            this.groupBox3.Controls.Add(this.button10);
            this.groupBox3.Controls.Add(this.button9);
            this.groupBox3.Controls.Add(this.button8);
            this.groupBox3.Controls.Add(this.button7);
            this.groupBox3.Controls.Add(this.button6);
            this.groupBox3.Controls.Add(this.button5);
            this.groupBox3.Controls.Add(this.salemessagecheck);
            this.groupBox3.Controls.Add(this.salemessageedt);
            this.groupBox3.Controls.Add(this.ingredientsnocheck);
            this.groupBox3.Controls.Add(this.text4printchk);
            this.groupBox3.Controls.Add(this.text3printchk);
            this.groupBox3.Controls.Add(this.text2printchk);
            this.groupBox3.Controls.Add(this.text1printchk);
            this.groupBox3.Controls.Add(this.Ingredientsnoedt);
            this.groupBox3.Controls.Add(this.traceabilitynoedt);
            this.groupBox3.Controls.Add(this.OriginNoedt);
            this.groupBox3.Controls.Add(this.text4edt);
            this.groupBox3.Controls.Add(this.text3edt);
            this.groupBox3.Controls.Add(this.Text2edt);
            this.groupBox3.Controls.Add(this.Text1edt);
            this.groupBox3.Location = new System.Drawing.Point(8, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(551, 371);
            this.groupBox3.TabIndex = 69;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Text";
            // 
            // checkBox38
            // 
            this.checkBox38.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox38.AutoSize = true;
            this.checkBox38.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox38.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox38.Location = new System.Drawing.Point(-9, 269);
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Size = new System.Drawing.Size(114, 16);
            this.checkBox38.TabIndex = 123;
            this.checkBox38.Text = "TraceabilityNo.";
            this.checkBox38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox38.UseVisualStyleBackColor = true;
            // 
            // checkBox39
            // 
            this.checkBox39.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox39.AutoSize = true;
            this.checkBox39.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox39.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox39.Location = new System.Drawing.Point(-3, 295);
            this.checkBox39.Name = "checkBox39";
            this.checkBox39.Size = new System.Drawing.Size(108, 16);
            this.checkBox39.TabIndex = 122;
            this.checkBox39.Text = "IngredientsNo.";
            this.checkBox39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox39.UseVisualStyleBackColor = true;
            // 
            // checkBox40
            // 
            this.checkBox40.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox40.AutoSize = true;
            this.checkBox40.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox40.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox40.Location = new System.Drawing.Point(39, 322);
            this.checkBox40.Name = "checkBox40";
            this.checkBox40.Size = new System.Drawing.Size(66, 16);
            this.checkBox40.TabIndex = 121;
            this.checkBox40.Text = "Message";
            this.checkBox40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox40.UseVisualStyleBackColor = true;
            // 
            // checkBox37
            // 
            this.checkBox37.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox37.AutoSize = true;
            this.checkBox37.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox37.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox37.Location = new System.Drawing.Point(21, 240);
            this.checkBox37.Name = "checkBox37";
            this.checkBox37.Size = new System.Drawing.Size(84, 16);
            this.checkBox37.TabIndex = 120;
            this.checkBox37.Text = "Origin No.";
            this.checkBox37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox37.UseVisualStyleBackColor = true;
            // 
            // checkBox36
            // 
            this.checkBox36.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox36.AutoSize = true;
            this.checkBox36.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox36.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox36.Location = new System.Drawing.Point(51, 209);
            this.checkBox36.Name = "checkBox36";
            this.checkBox36.Size = new System.Drawing.Size(54, 16);
            this.checkBox36.TabIndex = 119;
            this.checkBox36.Text = "Text8";
            this.checkBox36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox36.UseVisualStyleBackColor = true;
            // 
            // checkBox35
            // 
            this.checkBox35.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox35.AutoSize = true;
            this.checkBox35.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox35.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox35.Location = new System.Drawing.Point(51, 180);
            this.checkBox35.Name = "checkBox35";
            this.checkBox35.Size = new System.Drawing.Size(54, 16);
            this.checkBox35.TabIndex = 118;
            this.checkBox35.Text = "Text7";
            this.checkBox35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox35.UseVisualStyleBackColor = true;
            // 
            // checkBox34
            // 
            this.checkBox34.AutoSize = true;
            this.checkBox34.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox34.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox34.Location = new System.Drawing.Point(51, 155);
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.Size = new System.Drawing.Size(54, 16);
            this.checkBox34.TabIndex = 117;
            this.checkBox34.Text = "Text6";
            this.checkBox34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox34.UseVisualStyleBackColor = true;
            // 
            // checkBox33
            // 
            this.checkBox33.AutoSize = true;
            this.checkBox33.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox33.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox33.Location = new System.Drawing.Point(51, 129);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Size = new System.Drawing.Size(54, 16);
            this.checkBox33.TabIndex = 116;
            this.checkBox33.Text = "Text5";
            this.checkBox33.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBox33.UseVisualStyleBackColor = true;
            // 
            // checkBox32
            // 
            this.checkBox32.AutoSize = true;
            this.checkBox32.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox32.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox32.Location = new System.Drawing.Point(51, 99);
            this.checkBox32.Name = "checkBox32";
            this.checkBox32.Size = new System.Drawing.Size(54, 16);
            this.checkBox32.TabIndex = 115;
            this.checkBox32.Text = "Text4";
            this.checkBox32.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBox32.UseVisualStyleBackColor = true;
            // 
            // checkBox31
            // 
            this.checkBox31.AutoSize = true;
            this.checkBox31.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox31.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox31.Location = new System.Drawing.Point(51, 71);
            this.checkBox31.Name = "checkBox31";
            this.checkBox31.Size = new System.Drawing.Size(54, 16);
            this.checkBox31.TabIndex = 114;
            this.checkBox31.Text = "Text3";
            this.checkBox31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBox31.UseVisualStyleBackColor = true;
            // 
            // checkBox30
            // 
            this.checkBox30.AutoSize = true;
            this.checkBox30.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox30.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox30.Location = new System.Drawing.Point(51, 46);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Size = new System.Drawing.Size(54, 16);
            this.checkBox30.TabIndex = 113;
            this.checkBox30.Text = "Text2";
            this.checkBox30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBox30.UseVisualStyleBackColor = true;
            // 
            // checkBox29
            // 
            this.checkBox29.AutoSize = true;
            this.checkBox29.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox29.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox29.Location = new System.Drawing.Point(51, 20);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Size = new System.Drawing.Size(54, 16);
            this.checkBox29.TabIndex = 112;
            this.checkBox29.Text = "Text1";
            this.checkBox29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBox29.UseVisualStyleBackColor = true;
            // 
            // cbTraceMode
            // 
            this.cbTraceMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTraceMode.FormattingEnabled = true;
            this.cbTraceMode.Items.AddRange(new object[] {
            "FIFO",
            "BIFO"});
            this.cbTraceMode.Location = new System.Drawing.Point(379, 264);
            this.cbTraceMode.Name = "cbTraceMode";
            this.cbTraceMode.Size = new System.Drawing.Size(136, 20);
            this.cbTraceMode.TabIndex = 111;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(308, 269);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(65, 12);
            this.label50.TabIndex = 110;
            this.label50.Text = "Trace Mode";
            this.label50.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TraceGroup
            // 
            this.TraceGroup.Location = new System.Drawing.Point(384, 235);
            this.TraceGroup.Max = 0;
            this.TraceGroup.MaxLength = 6;
            this.TraceGroup.Min = 0;
            this.TraceGroup.Name = "TraceGroup";
            this.TraceGroup.Size = new System.Drawing.Size(100, 21);
            this.TraceGroup.TabIndex = 100;
            this.TraceGroup.TextType = LS2.Class.QuanotraTextType.Int;
            this.TraceGroup.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(313, 238);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(71, 12);
            this.label48.TabIndex = 109;
            this.label48.Text = "Trace Group";
            this.label48.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label48.Visible = false;
            // 
            // button1
            // 
            this.button1.Image = global::LS2.Properties.Resources.search24;
            this.button1.Location = new System.Drawing.Point(217, 209);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 20);
            this.button1.TabIndex = 108;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Image = global::LS2.Properties.Resources.search24;
            this.button2.Location = new System.Drawing.Point(217, 182);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(22, 20);
            this.button2.TabIndex = 107;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button4
            // 
            this.button4.Image = global::LS2.Properties.Resources.search24;
            this.button4.Location = new System.Drawing.Point(217, 155);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(22, 20);
            this.button4.TabIndex = 106;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button15
            // 
            this.button15.Image = global::LS2.Properties.Resources.search24;
            this.button15.Location = new System.Drawing.Point(217, 124);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(22, 20);
            this.button15.TabIndex = 105;
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // text8printchk
            // 
            this.text8printchk.AutoSize = true;
            this.text8printchk.Location = new System.Drawing.Point(250, 208);
            this.text8printchk.Name = "text8printchk";
            this.text8printchk.Size = new System.Drawing.Size(54, 16);
            this.text8printchk.TabIndex = 104;
            this.text8printchk.Text = "Print";
            this.text8printchk.UseVisualStyleBackColor = true;
            // 
            // text7printchk
            // 
            this.text7printchk.AutoSize = true;
            this.text7printchk.Location = new System.Drawing.Point(250, 180);
            this.text7printchk.Name = "text7printchk";
            this.text7printchk.Size = new System.Drawing.Size(54, 16);
            this.text7printchk.TabIndex = 103;
            this.text7printchk.Text = "Print";
            this.text7printchk.UseVisualStyleBackColor = true;
            // 
            // text6printchk
            // 
            this.text6printchk.AutoSize = true;
            this.text6printchk.Location = new System.Drawing.Point(250, 153);
            this.text6printchk.Name = "text6printchk";
            this.text6printchk.Size = new System.Drawing.Size(54, 16);
            this.text6printchk.TabIndex = 102;
            this.text6printchk.Text = "Print";
            this.text6printchk.UseVisualStyleBackColor = true;
            // 
            // text5printchk
            // 
            this.text5printchk.AutoSize = true;
            this.text5printchk.Location = new System.Drawing.Point(250, 127);
            this.text5printchk.Name = "text5printchk";
            this.text5printchk.Size = new System.Drawing.Size(54, 16);
            this.text5printchk.TabIndex = 101;
            this.text5printchk.Text = "Print";
            this.text5printchk.UseVisualStyleBackColor = true;
            // 
            // text8edt
            // 
            this.text8edt.Location = new System.Drawing.Point(114, 206);
            this.text8edt.Name = "text8edt";
            this.text8edt.ReadOnly = true;
            this.text8edt.Size = new System.Drawing.Size(100, 21);
            this.text8edt.TabIndex = 100;
            this.text8edt.Tag = "99";
            // 
            // text7edt
            // 
            this.text7edt.Location = new System.Drawing.Point(114, 178);
            this.text7edt.Name = "text7edt";
            this.text7edt.ReadOnly = true;
            this.text7edt.Size = new System.Drawing.Size(100, 21);
            this.text7edt.TabIndex = 98;
            this.text7edt.Tag = "99";
            // 
            // text6edt
            // 
            this.text6edt.Location = new System.Drawing.Point(114, 152);
            this.text6edt.Name = "text6edt";
            this.text6edt.ReadOnly = true;
            this.text6edt.Size = new System.Drawing.Size(100, 21);
            this.text6edt.TabIndex = 96;
            this.text6edt.Tag = "99";
            // 
            // text5edt
            // 
            this.text5edt.Location = new System.Drawing.Point(114, 124);
            this.text5edt.Name = "text5edt";
            this.text5edt.ReadOnly = true;
            this.text5edt.Size = new System.Drawing.Size(100, 21);
            this.text5edt.TabIndex = 94;
            this.text5edt.Tag = "99";
            // 
            // button14
            // 
            this.button14.Image = global::LS2.Properties.Resources.note;
            this.button14.Location = new System.Drawing.Point(217, 292);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(22, 20);
            this.button14.TabIndex = 92;
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // TraceabilityFlag
            // 
            this.TraceabilityFlag.AutoSize = true;
            this.TraceabilityFlag.Location = new System.Drawing.Point(250, 268);
            this.TraceabilityFlag.Name = "TraceabilityFlag";
            this.TraceabilityFlag.Size = new System.Drawing.Size(54, 16);
            this.TraceabilityFlag.TabIndex = 91;
            this.TraceabilityFlag.Text = "trace";
            this.TraceabilityFlag.UseVisualStyleBackColor = true;
            // 
            // button13
            // 
            this.button13.Image = global::LS2.Properties.Resources.note;
            this.button13.Location = new System.Drawing.Point(217, 319);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(22, 20);
            this.button13.TabIndex = 90;
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button10
            // 
            this.button10.Image = global::LS2.Properties.Resources.note;
            this.button10.Location = new System.Drawing.Point(217, 264);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(22, 20);
            this.button10.TabIndex = 89;
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.Image = global::LS2.Properties.Resources.search24;
            this.button9.Location = new System.Drawing.Point(217, 237);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(22, 20);
            this.button9.TabIndex = 88;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Image = global::LS2.Properties.Resources.search24;
            this.button8.Location = new System.Drawing.Point(217, 100);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(22, 20);
            this.button8.TabIndex = 87;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Image = global::LS2.Properties.Resources.search24;
            this.button7.Location = new System.Drawing.Point(217, 73);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(22, 20);
            this.button7.TabIndex = 86;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Image = global::LS2.Properties.Resources.search24;
            this.button6.Location = new System.Drawing.Point(217, 46);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(22, 20);
            this.button6.TabIndex = 85;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Image = global::LS2.Properties.Resources.search24;
            this.button5.Location = new System.Drawing.Point(217, 15);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(22, 20);
            this.button5.TabIndex = 84;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // salemessagecheck
            // 
            this.salemessagecheck.AutoSize = true;
            this.salemessagecheck.Location = new System.Drawing.Point(250, 322);
            this.salemessagecheck.Name = "salemessagecheck";
            this.salemessagecheck.Size = new System.Drawing.Size(54, 16);
            this.salemessagecheck.TabIndex = 83;
            this.salemessagecheck.Text = "Print";
            this.salemessagecheck.UseVisualStyleBackColor = true;
            // 
            // salemessageedt
            // 
            this.salemessageedt.Location = new System.Drawing.Point(114, 319);
            this.salemessageedt.Name = "salemessageedt";
            this.salemessageedt.ReadOnly = true;
            this.salemessageedt.Size = new System.Drawing.Size(100, 21);
            this.salemessageedt.TabIndex = 82;
            this.salemessageedt.Tag = "99";
            // 
            // ingredientsnocheck
            // 
            this.ingredientsnocheck.AutoSize = true;
            this.ingredientsnocheck.Location = new System.Drawing.Point(250, 294);
            this.ingredientsnocheck.Name = "ingredientsnocheck";
            this.ingredientsnocheck.Size = new System.Drawing.Size(54, 16);
            this.ingredientsnocheck.TabIndex = 77;
            this.ingredientsnocheck.Text = "Print";
            this.ingredientsnocheck.UseVisualStyleBackColor = true;
            // 
            // text4printchk
            // 
            this.text4printchk.AutoSize = true;
            this.text4printchk.Location = new System.Drawing.Point(250, 99);
            this.text4printchk.Name = "text4printchk";
            this.text4printchk.Size = new System.Drawing.Size(54, 16);
            this.text4printchk.TabIndex = 75;
            this.text4printchk.Text = "Print";
            this.text4printchk.UseVisualStyleBackColor = true;
            // 
            // text3printchk
            // 
            this.text3printchk.AutoSize = true;
            this.text3printchk.Location = new System.Drawing.Point(250, 71);
            this.text3printchk.Name = "text3printchk";
            this.text3printchk.Size = new System.Drawing.Size(54, 16);
            this.text3printchk.TabIndex = 74;
            this.text3printchk.Text = "Print";
            this.text3printchk.UseVisualStyleBackColor = true;
            // 
            // text2printchk
            // 
            this.text2printchk.AutoSize = true;
            this.text2printchk.Location = new System.Drawing.Point(250, 44);
            this.text2printchk.Name = "text2printchk";
            this.text2printchk.Size = new System.Drawing.Size(54, 16);
            this.text2printchk.TabIndex = 73;
            this.text2printchk.Text = "Print";
            this.text2printchk.UseVisualStyleBackColor = true;
            // 
            // text1printchk
            // 
            this.text1printchk.AutoSize = true;
            this.text1printchk.Location = new System.Drawing.Point(250, 18);
            this.text1printchk.Name = "text1printchk";
            this.text1printchk.Size = new System.Drawing.Size(54, 16);
            this.text1printchk.TabIndex = 72;
            this.text1printchk.Text = "Print";
            this.text1printchk.UseVisualStyleBackColor = true;
            // 
            // Ingredientsnoedt
            // 
            this.Ingredientsnoedt.Location = new System.Drawing.Point(114, 291);
            this.Ingredientsnoedt.Name = "Ingredientsnoedt";
            this.Ingredientsnoedt.ReadOnly = true;
            this.Ingredientsnoedt.Size = new System.Drawing.Size(100, 21);
            this.Ingredientsnoedt.TabIndex = 71;
            this.Ingredientsnoedt.Tag = "99";
            // 
            // traceabilitynoedt
            // 
            this.traceabilitynoedt.Location = new System.Drawing.Point(114, 264);
            this.traceabilitynoedt.Name = "traceabilitynoedt";
            this.traceabilitynoedt.ReadOnly = true;
            this.traceabilitynoedt.Size = new System.Drawing.Size(100, 21);
            this.traceabilitynoedt.TabIndex = 69;
            this.traceabilitynoedt.Tag = "99";
            // 
            // OriginNoedt
            // 
            this.OriginNoedt.Location = new System.Drawing.Point(114, 235);
            this.OriginNoedt.Name = "OriginNoedt";
            this.OriginNoedt.ReadOnly = true;
            this.OriginNoedt.Size = new System.Drawing.Size(100, 21);
            this.OriginNoedt.TabIndex = 65;
            this.OriginNoedt.Tag = "99";
            // 
            // text4edt
            // 
            this.text4edt.Location = new System.Drawing.Point(114, 97);
            this.text4edt.Name = "text4edt";
            this.text4edt.ReadOnly = true;
            this.text4edt.Size = new System.Drawing.Size(100, 21);
            this.text4edt.TabIndex = 47;
            this.text4edt.Tag = "99";
            // 
            // text3edt
            // 
            this.text3edt.Location = new System.Drawing.Point(114, 69);
            this.text3edt.Name = "text3edt";
            this.text3edt.ReadOnly = true;
            this.text3edt.Size = new System.Drawing.Size(100, 21);
            this.text3edt.TabIndex = 45;
            this.text3edt.Tag = "99";
            // 
            // Text2edt
            // 
            this.Text2edt.Location = new System.Drawing.Point(114, 43);
            this.Text2edt.Name = "Text2edt";
            this.Text2edt.ReadOnly = true;
            this.Text2edt.Size = new System.Drawing.Size(100, 21);
            this.Text2edt.TabIndex = 43;
            this.Text2edt.Tag = "99";
            // 
            // Text1edt
            // 
            this.Text1edt.Location = new System.Drawing.Point(114, 15);
            this.Text1edt.Name = "Text1edt";
            this.Text1edt.ReadOnly = true;
            this.Text1edt.Size = new System.Drawing.Size(100, 21);
            this.Text1edt.TabIndex = 41;
            this.Text1edt.Tag = "99";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.groupBox6);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1039, 447);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Discount";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBox41);
            this.groupBox7.Controls.Add(this.checkBox1);
            this.groupBox7.Controls.Add(this.link2_discount);
            this.groupBox7.Controls.Add(this.link1_discount);
            this.groupBox7.Location = new System.Drawing.Point(8, 133);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(403, 79);
            this.groupBox7.TabIndex = 74;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Link discount";
            // 
            // checkBox41
            // 
            this.checkBox41.AutoSize = true;
            this.checkBox41.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox41.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox41.Location = new System.Drawing.Point(19, 47);
            this.checkBox41.Name = "checkBox41";
            this.checkBox41.Size = new System.Drawing.Size(78, 16);
            this.checkBox41.TabIndex = 114;
            this.checkBox41.Text = "Discount2";
            this.checkBox41.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBox41.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkBox1.Location = new System.Drawing.Point(19, 25);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(78, 16);
            this.checkBox1.TabIndex = 113;
            this.checkBox1.Text = "Discount1";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // link2_discount
            // 
            this.link2_discount.Location = new System.Drawing.Point(112, 49);
            this.link2_discount.Max = 100;
            this.link2_discount.Min = 0;
            this.link2_discount.Name = "link2_discount";
            this.link2_discount.Size = new System.Drawing.Size(121, 21);
            this.link2_discount.TabIndex = 59;
            this.link2_discount.Text = "0";
            this.link2_discount.TextType = LS2.Class.QuanotraTextType.Int;
            // 
            // link1_discount
            // 
            this.link1_discount.Location = new System.Drawing.Point(112, 20);
            this.link1_discount.Max = 100;
            this.link1_discount.Min = 0;
            this.link1_discount.Name = "link1_discount";
            this.link1_discount.Size = new System.Drawing.Size(121, 21);
            this.link1_discount.TabIndex = 58;
            this.link1_discount.Text = "0";
            this.link1_discount.TextType = LS2.Class.QuanotraTextType.Int;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Discountedt);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.discountcombobox);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.button3);
            this.groupBox6.Controls.Add(this.discounttbledt);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Location = new System.Drawing.Point(8, 16);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(403, 102);
            this.groupBox6.TabIndex = 73;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Discount";
            // 
            // Discountedt
            // 
            this.Discountedt.Location = new System.Drawing.Point(101, 73);
            this.Discountedt.Max = 100;
            this.Discountedt.Min = 0;
            this.Discountedt.Name = "Discountedt";
            this.Discountedt.Size = new System.Drawing.Size(121, 21);
            this.Discountedt.TabIndex = 60;
            this.Discountedt.Text = "0";
            this.Discountedt.TextType = LS2.Class.QuanotraTextType.Int;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(67, 20);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 12);
            this.label35.TabIndex = 59;
            this.label35.Text = "mode";
            this.label35.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // discountcombobox
            // 
            this.discountcombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.discountcombobox.FormattingEnabled = true;
            this.discountcombobox.Items.AddRange(new object[] {
            "Rate",
            "Talble"});
            this.discountcombobox.Location = new System.Drawing.Point(101, 16);
            this.discountcombobox.Name = "discountcombobox";
            this.discountcombobox.Size = new System.Drawing.Size(121, 20);
            this.discountcombobox.TabIndex = 58;
            this.discountcombobox.SelectedIndexChanged += new System.EventHandler(this.discountcombobox_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(43, 76);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 56;
            this.label34.Text = "Discount";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button3
            // 
            this.button3.Image = global::LS2.Properties.Resources.search24;
            this.button3.Location = new System.Drawing.Point(225, 43);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(22, 20);
            this.button3.TabIndex = 55;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // discounttbledt
            // 
            this.discounttbledt.Location = new System.Drawing.Point(101, 44);
            this.discounttbledt.Name = "discounttbledt";
            this.discounttbledt.ReadOnly = true;
            this.discounttbledt.Size = new System.Drawing.Size(121, 21);
            this.discounttbledt.TabIndex = 54;
            this.discounttbledt.Tag = "99";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(25, 48);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 12);
            this.label21.TabIndex = 53;
            this.label21.Text = "Discounttbl";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button17);
            this.panel1.Controls.Add(this.button16);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 427);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1047, 46);
            this.panel1.TabIndex = 2;
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(569, 13);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(75, 23);
            this.button17.TabIndex = 1;
            this.button17.Text = "Cancel";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button16
            // 
            this.button16.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button16.Location = new System.Drawing.Point(416, 13);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(75, 23);
            this.button16.TabIndex = 0;
            this.button16.Text = "Ok";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // batchEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 473);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "batchEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "batchEdit";
            this.Load += new System.EventHandler(this.batchEdit_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NutritionGridDb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Data-access helper used for every query in this form: the nutrition lists, the
        /// text-message headers and the lookups.
        /// </summary>
        private DbClass db1 = new DbClass();
        /// <summary>
        /// Holds the nutrition item rows for the selected nutrition id. It is cleared and refilled
        /// on each selection, and bs1 binds the grid to its first table.
        /// </summary>
        private System.Data.DataSet ds = new System.Data.DataSet();
        /// <summary>
        /// Weight-unit list loaded in batchEdit_Load. Its items replace the designer strings in
        /// WeightUnitEdt, which GetWeightUnitId depends on.
        /// </summary>
        private UnitWeightItems unitweight1 = new UnitWeightItems();
        /// <summary>
        /// Accumulates the assignment list in button16_Click; execute hands it to the caller.
        /// </summary>
        private string sqlVal = "";
        /// <summary>
        /// Sale-message, ingredient and traceability details captured from the sub-dialogs; only
        /// the dialog handlers below assign them.
        /// </summary>
        public TSaleInfo m_saleinfo = new TSaleInfo();
        public TSaleInfo m_ingredient = new TSaleInfo();
        public TTraceInfo m_traceinfo = new TTraceInfo();

        public batchEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the assignment list through val and true only when ShowDialog ends with OK;
        /// otherwise val is left unchanged and false is returned.
        /// </summary>
        public bool execute(ref string val)
        {
            if(ShowDialog() == DialogResult.OK)
            {
                val = sqlVal;
                return true;
            }
            return false;
        }


        /// <summary>
        /// Prepares every list before the form is shown. The nutrition ids come from the nutritions
        /// table in id order. The weight units are UnitWeightItem objects shown by their Caption.
        /// The barcode and label combos are rebuilt so that each item's position equals its number,
        /// which lets button16_Click write SelectedIndex directly as the stored value.
        /// </summary>
        private void batchEdit_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = db1.ReadRows(dt, "select * from nutritions order by id");
            NutrifaceNoedt.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                NutrifaceNoedt.Items.Add(dr["id"].ToString());
            }
            WeightUnitEdt.Items.Clear();
            unitweight1.Load();
            for(int i = 0;i<unitweight1.Count;i++)
                WeightUnitEdt.Items.Add(unitweight1[i]);
            WeightUnitEdt.DisplayMember = "Caption";

            // Clears the shared translator and runs it over this form's controls.
            LS2.Class.Pub.translate1.Clear();
            LS2.Class.Pub.translate1.Execute(this);
            barcodetypecbx.Items.Clear();
            barcodetypecbx1.Items.Clear();
           
            // 0xfa + 1 = 251 iterations add "0" to "250", replacing the designer's 0–105 list in
            // both barcode combos.
            for (int i = 0; i < 0xfa + 1; i++)
            {
                barcodetypecbx.Items.Add(i.ToString());
                barcodetypecbx1.Items.Add(i.ToString());

            }

            labelNocbx.Items.Clear();
            AuxlabNocbx.Items.Clear();
            // Adds 33 entries, "0" to "32", so index 5 is label number 5. The designer lists start
            // at "1", so this shifts index and text into agreement.
            for (int i = 0; i < 32 + 1; i++)
            {
                labelNocbx.Items.Add(i.ToString());
                AuxlabNocbx.Items.Add(i.ToString());
            }

            // Hides the group-number and trace-mode controls. checkBox14 stays unchecked, so
            // tracegroup is not appended, and cbTraceMode keeps whatever index it has.
            checkBox14.Visible = false;
            GroupNoedt.Visible = false;
            fbutton2.Visible = false;
            cbTraceMode.Visible = false;
            label50.Visible = false;
        }

        /// <summary>
        /// Loads the caption and the element rows for the chosen nutrition id and binds them to the
        /// grid. An empty selection unbinds the grid instead. The id text is concatenated into both
        /// queries.
        /// </summary>
        private void NutrifaceNoedt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (NutrifaceNoedt.Text.Trim() != "")
            {
                DataTable dt = new DataTable();
                dt = db1.ReadRows(dt, "select * from nutritions where id = " + NutrifaceNoedt.Text);
                if (dt.Rows.Count > 0)
                    descriptionedt.Text = dt.Rows[0]["caption"].ToString();
                ds.Clear();
                // Coalesce turns null id, elementid, value and percent into 0, and val is aliased
                // to Value to match the grid column's DataPropertyName.
                ds = db1.ReadRows(ds, "select Coalesce(id,0) id, Coalesce(elementid,0) elementid,Caption,Coalesce(val,0) Value,Unit,Coalesce(per,0) per,nextTblIdx from nutritionitem where id = " + NutrifaceNoedt.Text);
                bs1.DataSource = ds.Tables[0];
                NutritionGridDb.DataSource = bs1;
            }
            else
            {
                NutritionGridDb.DataSource = null;
            }
        }
        /// <summary>
        /// Reads the Id of the selected UnitWeightItem rather than its list position. Callers must
        /// make sure SelectedIndex is not negative, and the cast only works because batchEdit_Load
        /// replaced the designer's string items.
        /// </summary>
        private int GetWeightUnitId()
        {
            UnitWeightItem unit = (UnitWeightItem)WeightUnitEdt.Items[WeightUnitEdt.SelectedIndex];
            return unit.Id;
        }
        private void button17_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Normalises free-typed numbers for the assignment list. Blank becomes "0". Parseable
        /// input is rewritten in invariant form, so " 1,250.5 " becomes "1250.5" because
        /// NumberStyles.Number accepts the thousands separator. Anything else is passed through
        /// Pub.QuotedStr as text.
        /// </summary>
        private static string NumericValue(string text)
        {
            string s = text.Trim();
            if (string.IsNullOrEmpty(s))
                return "0";
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                return d.ToString(CultureInfo.InvariantCulture);
            return Pub.QuotedStr(s);
        }

        /// <summary>
        /// Maps a barcode type to its stored value: 0 becomes "255" and any other n becomes n-1.
        /// For example, 3 gives "2" and 1 gives "0".
        /// </summary>
        private string GreeceBarCodeTypeToVal(int BarcodeType)
        {
            if (BarcodeType == 0)
            {
                return "255" ;
            }
            else
            {
                return (BarcodeType-1).ToString();
            }
        }



        /// <summary>
        /// Builds sqlVal from the ticked fields and the flag bytes, then closes the form. The
        /// button's DialogResult is OK, so execute sees OK and returns the list.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {

            byte nFlag, nFlag2, nFlag3;

            nFlag = 0;
            nFlag2 = 0;
            nFlag3 = 0;

            // The barcode combos are editable, so the typed text is matched back to an item.
            // Typing "17" selects index 17. Text that matches no item gives -1 and is forced to
            // index 0 below.
            barcodetypecbx.SelectedIndex = barcodetypecbx.Items.IndexOf(barcodetypecbx.Text);
            barcodetypecbx1.SelectedIndex = barcodetypecbx1.Items.IndexOf(barcodetypecbx1.Text);

            if (barcodetypecbx.SelectedIndex < 0)
                barcodetypecbx.SelectedIndex = 0;
            if (barcodetypecbx1.SelectedIndex < 0)
                barcodetypecbx1.SelectedIndex = 0;

            // nFlag2 bits: Text1–Text4 print use 0x01–0x08, nutrition print 0x10, sale message
            // 0x20, ingredients 0x40 and produced date 0x80. For example, Text1 plus nutrition
            // gives 0x11 = 17.
            if (text1printchk.Checked == true)
            {
                nFlag2 |= 0x00000001;
            }
            if (text2printchk.Checked == true)
            {
                nFlag2 |= 0x00000002;
            }
            if (text3printchk.Checked == true)
            {
                nFlag2 |= 0x00000004;
            }
            if (text4printchk.Checked == true)
            {
                nFlag2 |= 0x00000008;
            }
            if (nutrifacenocheck.Checked == true)
            {
                nFlag2 |= 0x00000010;
            }
            if (salemessagecheck.Checked == true)
            {
                nFlag2 |= 0x00000020;
            }
            if (ingredientsnocheck.Checked == true)
            {
                nFlag2 |= 0x00000040;
            }
            if (producteddatecheck.Checked == true)
            {
                nFlag2 |= 0x00000080;
            }


            // Bit 0x01 of nFlag is inverted: it is set when Price Overwrite is unchecked. Shelf
            // life "By Hour" (index 1) sets 0x02.
            if (CheckPowrite.Checked == false)
            {
                nFlag |= 0x00000001;
            }
            if (shelflifeinedt.SelectedIndex == 1)
            {
                nFlag |= 0x00000002;
            }
            if (PackedDatePrint.Checked == true)
            {
                nFlag |= 0x00000004;
            }
            if (ShelflifePrint.Checked == true)
            {
                nFlag |= 0x00000008;
            }
            if (ValiddaysPrint.Checked == true)
            {
                nFlag |= 0x00000010;
            }
            // nFlag3 holds trace on (0x01), the second trace mode (0x02), limit max price (0x04),
            // and the Text5–Text8 print bits 0x10–0x80.
            if (TraceabilityFlag.Checked == true)
            {
                nFlag3 = 1;
            }
            if (cbTraceMode.SelectedIndex == 1)
            {
                nFlag3 |= 0x00000002;
            }
            if (cbLimitMode.SelectedIndex == 1)
            {
                nFlag3 |= 0x00000004;
            }
            if (text5printchk.Checked == true)
            {
                nFlag3 |= 0x00000010;
            }
            if (text6printchk.Checked == true)
            {
                nFlag3 |= 0x00000020;
            }
            if (text7printchk.Checked == true)
            {
                nFlag3 |= 0x00000040;
            }
            if (text8printchk.Checked == true)
            {
                nFlag3 |= 0x00000080;
            }

            // Each ticked checkbox appends "column=value,". Blank numeric boxes are written as 0,
            // and text columns go through Pub.QuotedStr.
            if (checkBox2.Checked == true)
                sqlVal += "Department=" + (string.IsNullOrEmpty(DeptNoedt.Text.Trim()) ? "0" : DeptNoedt.Text.Trim()) + ",";
            if (checkBox3.Checked == true)
                sqlVal += "Itemcode=" + Pub.QuotedStr((string.IsNullOrEmpty(Itemcodeedt.Text.Trim()) ? "" : Itemcodeedt.Text.Trim())) + ",";
            // weightunit stores the unit's Id from UnitWeightItems, not the combo position. It is
            // skipped when no unit is selected, which keeps GetWeightUnitId from indexing -1.
            if (checkBox7.Checked == true && WeightUnitEdt.SelectedIndex >= 0)
                sqlVal += "weightunit=" + GetWeightUnitId() + ",";
            if (checkBox8.Checked == true)
                sqlVal += "unitprice=" + (string.IsNullOrEmpty(Unitpriceedt.Text.Trim()) ? "0" : Unitpriceedt.Text.Trim()) + ",";
            if (checkBox9.Checked == true)
                sqlVal += "barcodetype=" + barcodetypecbx.SelectedIndex + ",";
            if (checkBox10.Checked == true)
                sqlVal += "barcodetype1=" + barcodetypecbx1.SelectedIndex + ",";
            // labelno and Auxlabeno store the combo index, which equals the label number because
            // of how batchEdit_Load filled these lists.
            if (checkBox11.Checked == true && labelNocbx.SelectedIndex >= 0)
                sqlVal += "labelno=" + labelNocbx.SelectedIndex + ",";
            if (checkBox12.Checked == true && AuxlabNocbx.SelectedIndex >= 0)
                sqlVal += "Auxlabeno=" + AuxlabNocbx.SelectedIndex + ",";

            if (checkBox29.Checked == true)
                sqlVal += "Text1=" + (string.IsNullOrEmpty(Text1edt.Text.Trim()) ? "0" : Text1edt.Text.Trim()) + ",";
            if (checkBox30.Checked == true)
                sqlVal += "Text2=" + (string.IsNullOrEmpty(Text2edt.Text.Trim()) ? "0" : Text2edt.Text.Trim()) + ",";
            if (checkBox31.Checked == true)
                sqlVal += "Text3=" + (string.IsNullOrEmpty(text3edt.Text.Trim()) ? "0" : text3edt.Text.Trim()) + ",";
            if (checkBox32.Checked == true)
                sqlVal += "Text4=" + (string.IsNullOrEmpty(text4edt.Text.Trim()) ? "0" : text4edt.Text.Trim()) + ",";
            if (checkBox33.Checked == true)
                sqlVal += "Text5=" + (string.IsNullOrEmpty(text5edt.Text.Trim()) ? "0" : text5edt.Text.Trim()) + ",";
            if (checkBox34.Checked == true)
                sqlVal += "Text6=" + (string.IsNullOrEmpty(text6edt.Text.Trim()) ? "0" : text6edt.Text.Trim()) + ",";
            if (checkBox35.Checked == true)
                sqlVal += "Text7=" + (string.IsNullOrEmpty(text7edt.Text.Trim()) ? "0" : text7edt.Text.Trim()) + ",";
            if (checkBox36.Checked == true)
                sqlVal += "Text8=" + (string.IsNullOrEmpty(text8edt.Text.Trim()) ? "0" : text8edt.Text.Trim()) + ",";
            if (checkBox37.Checked == true)
                sqlVal += "OriginNo=" + (string.IsNullOrEmpty(OriginNoedt.Text.Trim()) ? "0" : OriginNoedt.Text.Trim()) + ",";
            // NutriFactNo has no checkbox; choosing any nutrition id on the Nutrition tab includes
            // it.
            if (NutrifaceNoedt.SelectedIndex >= 0)
                sqlVal += "NutriFactNo=" + (string.IsNullOrEmpty(NutrifaceNoedt.Text.Trim()) ? "0" : NutrifaceNoedt.Text.Trim()) + ",";
            if (checkBox38.Checked == true)
                sqlVal += "Traceability=" + Pub.QuotedStr(traceabilitynoedt.Text) + ",";
            if (checkBox39.Checked == true)
                sqlVal += "IngredientsNo=" + Pub.QuotedStr(Ingredientsnoedt.Text.Trim()) + ",";
            if (checkBox40.Checked == true)
                sqlVal += "SaleMsg=" + Pub.QuotedStr(salemessageedt.Text.Trim()) + ",";


            if (checkBox23.Checked == true)
                sqlVal += "PackedDate=" + (string.IsNullOrEmpty(packeddateedt.Text.Trim()) ? "0" : packeddateedt.Text.Trim()) + ",";
            if (checkBox24.Checked == true)
                sqlVal += "PackedTime=" + (string.IsNullOrEmpty(packedtimeedt.Text.Trim()) ? "0" : packedtimeedt.Text.Trim()) + ",";
            // ProducedDate takes the picker's displayed text, so the value follows the "yyyy-MM-dd
            // HH:mm" custom format set in InitializeComponent.
            if (checkBox25.Checked == true)
                sqlVal += "ProducedDate=" + Pub.QuotedStr(ProductDatePK.Text) + ",";
            if (checkBox26.Checked == true)
                sqlVal += "shelfdays=" + (string.IsNullOrEmpty(shelflifeedt.Text.Trim()) ? "0" : shelflifeedt.Text.Trim()) + ",";
            if (checkBox28.Checked == true)
                sqlVal += "Validdays=" + (string.IsNullOrEmpty(edValiddays.Text.Trim()) ? "0" : edValiddays.Text.Trim()) + ",";



            // When any tare mode is chosen, all three tare columns are written together; the mode
            // itself is not stored. tarecombobox_SelectedIndexChanged has already zeroed the
            // fields that the mode disables.
            if (tarecombobox.SelectedIndex >= 0)
            {
                sqlVal += "TareWeight=" + NumericValue(TareWeightedt.Text) + ",";
                sqlVal += "TareNo=" + (string.IsNullOrEmpty(tarenoedt.Text.Trim()) ? "0" : tarenoedt.Text.Trim()) + ",";
                sqlVal += "iceTbl=" + (string.IsNullOrEmpty(icetbledt.Text.Trim()) ? "0" : icetbledt.Text.Trim()) + ",";
            }
            // packagetype stores the list position: 0 for NORMAL, 1 for WEIGHT, 2 for PRICE and 3
            // for BOTH. The weight, price and range are normalised by NumericValue.
            if (packagetypeedt.SelectedIndex >= 0)
            {
                sqlVal += "packagetype=" + Convert.ToString(packagetypeedt.SelectedIndex) + ",";
                sqlVal += "packageweight=" + NumericValue(packageweightedt.Text) + ",";
                sqlVal += "packageprice= " + NumericValue(packagepriceedt.Text) + ",";
                sqlVal += "packagerange=" + NumericValue(packagerangeedt.Text) + ",";
            }
            // The three flag bytes are always written, so every batch edit overwrites flag1–flag3
            // on the target rows even when no Print box is ticked.
            sqlVal += "flag1=" + Convert.ToString(nFlag) + ",";
            sqlVal += "flag2=" + Convert.ToString(nFlag2) + ",";
            sqlVal += "flag3=" + Convert.ToString(nFlag3) + ",";
            // Both discount columns are written once a mode is picked. The mode handler blanks the
            // unused field, so it arrives here as "0".
            if (discountcombobox.SelectedIndex >= 0)
            {
                sqlVal += "discounttbl=" + (string.IsNullOrEmpty(discounttbledt.Text.Trim()) ? "0" : discounttbledt.Text.Trim()) + ",";
                sqlVal += "discount=" + (string.IsNullOrEmpty(Discountedt.Text.Trim()) ? "0" : Discountedt.Text.Trim()) + ",";
            }

            if (checkBox1.Checked == true)
                sqlVal += "link1_discount=" + Pub.QuotedStr(link1_discount.Text.Trim()) + ",";
            if (checkBox41.Checked == true)
                sqlVal += "link2_discount=" + Pub.QuotedStr(link2_discount.Text.Trim()) + ",";

            if (checkBox13.Checked == true)
                sqlVal += "limtMaxUnitpri=" + (string.IsNullOrEmpty(limitPrice.Text.Trim()) ? "0" : limitPrice.Text.Trim()) + ",";
            // tracegroup is appended without a trailing comma, unlike every other assignment.
            if (checkBox14.Checked == true)
                sqlVal += "tracegroup=" + Pub.QuotedStr(TraceGroup.Text.Trim());

            // Cuts from the last comma onward to drop the trailing separator. For example,
            // "flag1=3,flag2=0," becomes "flag1=3,flag2=0". The flags are always present, so a
            // comma is always found.
            int nPos = sqlVal.LastIndexOf(',');
            if (nPos > 0)
                sqlVal = sqlVal.Substring(0, nPos);

            Close();

        }
        /// <summary>
        /// Enables only the inputs that belong to the chosen tare mode. Normal (0) zeroes and locks
        /// all three. Weight (1) unlocks only the tare weight. Table (2) unlocks the tare number,
        /// the ice table and their lookup button.
        /// </summary>
        private void tarecombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Rate (0) enables the discount value and blanks the table number. Table (1) enables the
        /// table field and its lookup and blanks the value.
        /// </summary>
        private void discountcombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            discounttbledt.Enabled = discountcombobox.SelectedIndex == 1;
            button3.Enabled = discountcombobox.SelectedIndex == 1;
            Discountedt.Enabled = discountcombobox.SelectedIndex == 0;
            if (discountcombobox.SelectedIndex == 0)
                discounttbledt.Text = "";
            else
                Discountedt.Text = "";
        }

        private void NutritionGridDb_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Opens the Select picker just below this button, listing the items of text message group
        /// 1 with the group's header message. The returned item id replaces Text1edt. Buttons 6, 7
        /// and 8 repeat this for groups 2–4.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button5.PointToScreen(pt);
            pt.Y = pt.Y + button5.Height;

            Select sel = new Select();
            string headmsg = db1.GetStr("select headmsg from TextMsgMaintbl where id=1");
            string ss = sel.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=1 order by itemid", pt.X, pt.Y,Text1edt.Text, headmsg);
            Text1edt.Text = ss;

        }

        private void button6_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button6.PointToScreen(pt);
            pt.Y = pt.Y + button6.Height;

            Select sel = new Select();
            string headmsg = db1.GetStr("select headmsg from TextMsgMaintbl where id=2");
            string ss = sel.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=2 order by itemid", pt.X, pt.Y, Text2edt.Text, headmsg);
            Text2edt.Text = ss;

        }

        private void button7_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button7.PointToScreen(pt);
            pt.Y = pt.Y + button7.Height;

            Select sel = new Select();
            string headmsg = db1.GetStr("select headmsg from TextMsgMaintbl where id=3");
            string ss = sel.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=3 order by itemid", pt.X, pt.Y, text3edt.Text, headmsg);
            text3edt.Text = ss;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button8.PointToScreen(pt);
            pt.Y = pt.Y + button8.Height;

            Select sel = new Select();
            string headmsg = db1.GetStr("select headmsg from TextMsgMaintbl where id=4");
            string ss = sel.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=4 order by itemid", pt.X, pt.Y, text4edt.Text, headmsg);
            text4edt.Text = ss;
        }

        /// <summary>
        /// Same lookup for text message group 5. Here the popup's Y is set to half the form's
        /// height instead of just below the button, as in the handlers for groups 6–8 that follow.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button15.PointToScreen(pt);
            pt.Y = this.Height / 2;

            Select sel = new Select();
            string headmsg = db1.GetStr("select headmsg from TextMsgMaintbl where id=5");
            string ss = sel.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=5 order by itemid", pt.X, pt.Y, text5edt.Text, headmsg);
            text5edt.Text = ss;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button4.PointToScreen(pt);
            pt.Y = this.Height / 2;

            Select sel = new Select();
            string headmsg = db1.GetStr("select headmsg from TextMsgMaintbl where id=6");
            string ss = sel.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=6 order by itemid", pt.X, pt.Y, text6edt.Text, headmsg);
            text6edt.Text = ss;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button2.PointToScreen(pt);
            pt.Y = this.Height / 2;

            Select sel = new Select();
            string headmsg = db1.GetStr("select headmsg from TextMsgMaintbl where id=7");
            string ss = sel.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=7 order by itemid", pt.X, pt.Y, text7edt.Text, headmsg);
            text7edt.Text = ss;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button1.PointToScreen(pt);
            pt.Y = this.Height / 2;

            Select sel = new Select();
            string headmsg = db1.GetStr("select headmsg from TextMsgMaintbl where id=8");
            string ss = sel.execute("itemid", "itemid", "select itemid,msg from TextMsgItemtbl where id=8 order by itemid", pt.X, pt.Y, text8edt.Text, headmsg);
            text8edt.Text = ss;
        }

        /// <summary>
        /// Picks an origin id from the Origin table, with the picker in its origin mode (bOrigin).
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button9.PointToScreen(pt);
            pt.Y = this.Height / 2;

            Select sel = new Select();
            sel.bOrigin = true;
            string ss = sel.execute("id", "id", "select id,OriginName from Origin", pt.X, pt.Y, OriginNoedt.Text, "");
            OriginNoedt.Text = ss;
        }

        /// <summary>
        /// Opens the traceability dialog in batch mode. On OK it keeps the returned trace info and
        /// shows its PCode, which button16_Click writes as Traceability when checkBox38 is ticked.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button10.PointToScreen(pt);
            pt.Y = this.Height / 2;

            Traceability trace = new Traceability();
            trace.batch = true;
            trace.Left = pt.X;
            trace.Top = pt.Y;

            if (trace.ShowDialog() == DialogResult.OK)
            {
                m_traceinfo = trace.traceinfo;
                traceabilitynoedt.Text = trace.PCode;
            }
        }

        /// <summary>
        /// The sale-message dialog is reused here for ingredients. On OK, its message text fills
        /// the ingredients box, and its lines, total length and message are kept in m_ingredient.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button14.PointToScreen(pt);
            pt.Y = this.Height / 2;

            Salemessage dlg = new Salemessage();
            dlg.Left = pt.X;
            dlg.Top = pt.Y;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Ingredientsnoedt.Text = dlg.LMessage;
                m_ingredient = new TSaleInfo { line = dlg.Lines, total = dlg.Totallen, msg = dlg.LMessage };
            }

        }

        /// <summary>
        /// Same dialog for the sale message. The result goes to salemessageedt and m_saleinfo, and
        /// button16_Click writes it as SaleMsg when checkBox40 is ticked.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button13.PointToScreen(pt);
            pt.Y = this.Height / 2;

            Salemessage dlg = new Salemessage();
            dlg.Left = pt.X;
            dlg.Top = pt.Y;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                salemessageedt.Text = dlg.LMessage;
                m_saleinfo = new TSaleInfo { line = dlg.Lines, total = dlg.Totallen, msg = dlg.LMessage };
            }
        }

        /// <summary>
        /// Picks a discount table id from DiscountMain, shown below the button.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button3.PointToScreen(pt);
            pt.Y = pt.Y + button3.Height;

            Select sel = new Select();
            string ss = sel.execute("id", "id", "select * from DiscountMain", pt.X, pt.Y, discounttbledt.Text, "");
            discounttbledt.Text = ss;
        }

        /// <summary>
        /// Picks a TareNo from taretbl for the tare number. The popup X is set to half the form's
        /// width; button12 below uses the same list to fill the ice table field.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button11.PointToScreen(pt);
            pt.Y = pt.Y + button11.Height;
            pt.X = this.Width / 2;

            Select sel = new Select();
            string ss = sel.execute("TareNo", "TareNo", "select * from taretbl", pt.X, pt.Y, tarenoedt.Text, "");
            tarenoedt.Text = ss;
        }

        private void button12_Click(object sender, EventArgs e)
        {
            Point pt = new Point(0, 0);
            pt = button12.PointToScreen(pt);
            pt.Y = pt.Y + button12.Height;

            pt.X = this.Width / 2;

            Select sel = new Select();
            string ss = sel.execute("TareNo", "TareNo", "select * from taretbl", pt.X, pt.Y, icetbledt.Text, "");
            icetbledt.Text = ss;
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }
    }
}
