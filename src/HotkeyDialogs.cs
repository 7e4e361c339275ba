using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>
    /// Picks PLUs (number, name, price) for the hot keys; SelectedDatas holds them in the order
    /// they were ticked.
    /// </summary>
    public class FrmSelect : Form
    {
        private DataGridView dataGridView1;
        private Button button1, button2;
        public List<ButtonLayoutData> SelectedDatas = new List<ButtonLayoutData>();

        public FrmSelect()
        {
            InitializeComponent();
        }

        private void FrmSelect_Load(object sender, EventArgs e)
        {
            Pub.translate1.Execute(this);
            foreach (DataRow r in new DbClass().ReadRows(new DataTable(), "select PLUNo,name1,unitprice from PLU order by PLUNo").Rows)
                dataGridView1.Rows.Add(false, r[0], r[1], r[2]);
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 0)
                return;
            // CellContentClick fires before the tick is committed. Without this the cell would
            // still hold the old value.
            dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
            // Removing first means a row is never listed twice, and re-ticking moves it to the
            // end. Barcode holds the PLU number.
            SelectedDatas.RemoveAll(d => d.Barcode == Convert.ToString(row.Cells[1].Value));
            if (Convert.ToBoolean(row.Cells[0].Value))
                SelectedDatas.Add(new ButtonLayoutData
                {
                    Barcode = Convert.ToString(row.Cells[1].Value),
                    Name = Convert.ToString(row.Cells[2].Value),
                    Price = row.Cells[3].Value == DBNull.Value ? 0 : Convert.ToDouble(row.Cells[3].Value, CultureInfo.InvariantCulture)
                });
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.button1 = new Button();
            this.button2 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Pick", HeaderText = "", Width = 30 });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "PLUNo", HeaderText = "PLU No.", ReadOnly = true });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "name1", HeaderText = "Name", ReadOnly = true, Width = 180 });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "unitprice", HeaderText = "Price", ReadOnly = true });
            this.dataGridView1.Location = new Point(8, 8);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new Size(424, 360);
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(276, 376);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "OK";
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(357, 376);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.Text = "Cancel";
            this.CancelButton = this.button2;
            this.ClientSize = new Size(440, 410);
            this.Controls.AddRange(new Control[] { this.dataGridView1, this.button1, this.button2 });
            this.Name = "FrmSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select PLU";
            this.Load += new EventHandler(this.FrmSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>Asks for the value of a key event that needs one.</summary>
    public class keyeventvalueedit : Form
    {
        private Label label1;
        private NumericUpDown valueedt;
        private Button button1, button2;

        public keyeventvalueedit()
        {
            InitializeComponent();
        }

        public int KeyValue
        {
            get { return (int)valueedt.Value; }
            // NumericUpDown throws outside Minimum..Maximum, so the value is clamped to 0..65535.
            set { valueedt.Value = Math.Max(valueedt.Minimum, Math.Min(valueedt.Maximum, value)); }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.valueedt = new NumericUpDown();
            this.button1 = new Button();
            this.button2 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.valueedt)).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 20);
            this.label1.Text = "Value";
            this.valueedt.Location = new Point(95, 14);
            this.valueedt.Maximum = 65535;
            this.valueedt.Name = "valueedt";
            this.valueedt.Size = new Size(120, 21);
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(59, 50);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "OK";
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(140, 50);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.Text = "Cancel";
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(230, 85);
            this.Controls.AddRange(new Control[] { this.label1, this.valueedt, this.button1, this.button2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "keyeventvalueedit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Key value";
            this.Load += (s, e) => Pub.translate1.Execute(this);
            ((System.ComponentModel.ISupportInitialize)(this.valueedt)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// The keyboard setting: the keyboard type (HotKeySettings; type = list position + 1) with its
    /// unusable keys, name, keys per row and rows, and the key and sheet geometry in millimetres
    /// for printing. It starts from what system.ini holds.
    /// </summary>
    public class Hotkeysetting : Form
    {
        public ComboBox keyboardtype1;
        private TextBox invalidkeysedt, nameedt;
        private NumericUpDown rowedt, coledt;
        private NumericUpDown[] geometry;
        private CheckBox scale224check;
        private Button button1, button2;
        DataTable types = new DataTable();
        /// <summary>
        /// This order must match geometry[], the Buttonwidth..Sheettop properties (0..7) and the
        /// last eight labels.
        /// </summary>
        static readonly string[] geometryKeys = { "buttonwidth", "buttonheight", "buttonleft", "buttontop", "sheetwidth", "sheetheight", "sheetleft", "sheettop" };

        public Hotkeysetting()
        {
            InitializeComponent();
        }

        public string Keyboardname { get { return nameedt.Text; } set { nameedt.Text = value; } }
        public string InvalidKeys { get { return invalidkeysedt.Text; } }
        public int Keyboardrow { get { return (int)rowedt.Value; } }
        public int Keyboardcol { get { return (int)coledt.Value; } }
        public double Buttonwidth { get { return (double)geometry[0].Value; } }
        public double Buttonheight { get { return (double)geometry[1].Value; } }
        public double Buttonleft { get { return (double)geometry[2].Value; } }
        public double Buttontop { get { return (double)geometry[3].Value; } }
        public double Sheetwidth { get { return (double)geometry[4].Value; } }
        public double Sheetheight { get { return (double)geometry[5].Value; } }
        public double Sheetleft { get { return (double)geometry[6].Value; } }
        public double Sheettop { get { return (double)geometry[7].Value; } }
        public bool Scale224Key { get { return scale224check.Checked; } }

        /// <summary>
        /// Text that does not parse leaves the box unchanged. Text that parses is clamped, so an
        /// out-of-range ini value cannot throw.
        /// </summary>
        static void SetValue(NumericUpDown box, string text)
        {
            decimal d;
            if (decimal.TryParse(text, out d))
                box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, d));
        }

        private void Hotkeysetting_Load(object sender, EventArgs e)
        {
            Pub.translate1.Execute(this);
            inifiles ini = new inifiles(Pub.SystemIni);
            types = new DbClass().ReadRows(new DataTable(), "select id,caption,keyrow,keycol,InvalidKeys from HotKeySettings order by id");
            foreach (DataRow r in types.Rows)
                keyboardtype1.Items.Add(r["caption"].ToString());
            // Without ini values the defaults are 14 keys per row and 8 rows.
            SetValue(rowedt, ini.IniReadValue("KeyBoardConfig", "keyboardrow", "14"));
            SetValue(coledt, ini.IniReadValue("KeyBoardConfig", "keyboardcol", "8"));
            for (int i = 0; i < geometry.Length; i++)
                SetValue(geometry[i], ini.IniReadValue("KeyBoardConfig", geometryKeys[i], "0"));
            // Printing both levels is on unless the ini holds something other than "1".
            scale224check.Checked = ini.IniReadValue("KeyBoardConfig", "Scale224Key", "1") == "1";
            int type;
            // The handler is detached so that choosing the type from the ini loads only its
            // unusable keys. Otherwise it would overwrite the row and column counts read from the
            // ini with the type's own.
            keyboardtype1.SelectedIndexChanged -= keyboardtype1_SelectedIndexChanged;
            // Keyboardname, set by the caller, is read as the type number, which must lie between
            // 1 and the number of types. Otherwise no type is chosen and OK refuses.
            if (int.TryParse(Keyboardname, out type) && type >= 1 && type <= types.Rows.Count)
            {
                keyboardtype1.SelectedIndex = type - 1;
                invalidkeysedt.Text = types.Rows[type - 1]["InvalidKeys"].ToString();
            }
            keyboardtype1.SelectedIndexChanged += keyboardtype1_SelectedIndexChanged;
        }

        /// <summary>A chosen type brings its unusable keys and its size.</summary>
        private void keyboardtype1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list holds the types in id order, so the list position is the row index in
            // types.
            DataRow r = types.Rows[keyboardtype1.SelectedIndex];
            invalidkeysedt.Text = r["InvalidKeys"].ToString();
            SetValue(rowedt, r["keyrow"].ToString());
            SetValue(coledt, r["keycol"].ToString());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // OK needs a type, since the type is its list position + 1.
            if (keyboardtype1.SelectedIndex < 0)
            {
                MessageBox.Show(Pub.translate1.GetMsg("ChooseKeyboard"), Pub.translate1.GetMsg("MessageBoxTitle"));
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.keyboardtype1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.invalidkeysedt = new TextBox();
            this.nameedt = new TextBox();
            this.rowedt = new NumericUpDown { Minimum = 1, Maximum = 30 };
            this.coledt = new NumericUpDown { Minimum = 1, Maximum = 30 };
            this.geometry = new NumericUpDown[8];
            this.scale224check = new CheckBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            string[] texts = { "Keyboard type", "Unusable keys", "Name", "Keys per row", "Rows", "Key width (mm)", "Key height (mm)",
                               "Keys left (mm)", "Keys top (mm)", "Sheet width (mm)", "Sheet height (mm)", "Sheet left (mm)", "Sheet top (mm)" };
            List<Control> edits = new List<Control> { keyboardtype1, invalidkeysedt, nameedt, rowedt, coledt };
            for (int i = 0; i < geometry.Length; i++)
            {
                geometry[i] = new NumericUpDown { DecimalPlaces = 1, Maximum = 1000, Name = geometryKeys[i] + "edt" };
                edits.Add(geometry[i]);
            }
            string[] names = { "keyboardtype1", "invalidkeysedt", "nameedt", "rowedt", "coledt" };
            for (int i = 0; i < edits.Count; i++)
            {
                this.Controls.Add(new Label { Location = new Point(12, 15 + i * 27), Name = "label" + (i + 1), Size = new Size(120, 20), Text = texts[i] });
                edits[i].Location = new Point(135, 12 + i * 27);
                if (i < names.Length)
                    edits[i].Name = names[i];
                edits[i].Size = new Size(190, 21);
                edits[i].TabIndex = i;
                this.Controls.Add(edits[i]);
            }
            this.keyboardtype1.SelectedIndexChanged += new EventHandler(this.keyboardtype1_SelectedIndexChanged);
            this.scale224check.Location = new Point(135, 12 + edits.Count * 27);
            this.scale224check.Name = "scale224check";
            this.scale224check.Size = new Size(190, 22);
            this.scale224check.Text = "Print both levels";
            this.button1.Location = new Point(169, 48 + edits.Count * 27);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "OK";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(250, 48 + edits.Count * 27);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.Text = "Cancel";
            this.CancelButton = this.button2;
            this.ClientSize = new Size(340, 85 + edits.Count * 27);
            this.Controls.Add(this.scale224check);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hotkeysetting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Keyboard setting";
            this.Load += new EventHandler(this.Hotkeysetting_Load);
            this.ResumeLayout(false);
        }
    }
}
