/*
 * Shows a query's rows as a modal picker placed near the caller's point and turns the chosen row
 * into text for the caller's field. execute loads the rows and finds the row matching the current
 * value before it shows the dialog. Select_Shown then puts the grid's cursor on that row, or on
 * the first row. On OK, Result builds the answer from the row under the cursor; on Cancel it
 * builds it from the matching row, or returns the current text. A double-click on a row acts as
 * OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>
    /// The look-up list beside the PLU window's fields: the rows of a query, the current value
    /// chosen, a heading above them when there is one.
    /// </summary>
    public class Select : Form
    {
        private Label label1;
        private DataGridView dataGridView1;
        private Button button1;
        private Button button2;
        /// <summary>Set for the origin list, which is then captioned as such.</summary>
        public bool bOrigin;
        DataTable rows = new DataTable();
        /// <summary>
        /// Set by execute and read by Find and Result, which run only after it.
        /// </summary>
        string field1, field2;
        /// <summary>
        /// The row whose field2 equals the trimmed current value, or null. Select_Shown reads it to
        /// place the cursor.
        /// </summary>
        DataRow found;

        public Select()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the rows of sql at x, y and returns the chosen row's field2 value, or, where
        /// field1 is a text column other than field2, "field2 field1". Cancel returns the current
        /// value in that same form, so that the caller's field stays as it was.
        /// </summary>
        public string execute(string field1, string field2, string sql, int x, int y, string current, string headerText)
        {
            this.field1 = field1;
            this.field2 = field2;
            rows = new DbClass().ReadRows(rows, sql);
            dataGridView1.DataSource = rows;
            label1.Text = headerText;
            label1.Visible = headerText != "";
            if (bOrigin)
                Text = Pub.systemstringdefine1.IndexOf("Origin");
            // Keeps the window inside the primary screen's working area. In a 1024-wide area, a
            // 316-wide form asked for at x = 900 is moved to 708, and a negative x becomes 0.
            Location = new Point(Math.Max(0, Math.Min(x, Screen.PrimaryScreen.WorkingArea.Width - Width)),
                                 Math.Max(0, Math.Min(y, Screen.PrimaryScreen.WorkingArea.Height - Height)));
            // Must be set before ShowDialog, because the Shown handler reads it while the dialog
            // opens.
            found = Find(current);
            if (ShowDialog() == DialogResult.OK && dataGridView1.CurrentRow != null)
                return Result(((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row);
            if (found != null)
                return Result(found);
            // Nothing was picked and nothing matched. The current text comes back as it is, with a
            // trailing space when field1 differs from field2. When field1 is a non-text column of
            // the query, the result is empty.
            if (current == "" || field1 == field2 || !rows.Columns.Contains(field1) || rows.Columns[field1].DataType == typeof(string))
                return current + (current != "" && field1 != field2 ? " " : "");
            return "";
        }

        DataRow Find(string value)
        {
            foreach (DataRow r in rows.Rows)
                if (Convert.ToString(r[field2]) == value.Trim())
                    return r;
            return null;
        }

        string Result(DataRow row)
        {
            string value = Convert.ToString(row[field2]);
            // When field1 differs from field2 it must be a column of the query, since its DataType
            // is read here.
            if (field1 != field2 && rows.Columns[field1].DataType == typeof(string))
                return value + " " + Convert.ToString(row[field1]);
            return value;
        }

        private void Select_Shown(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
                return;
            // Starts on the first row, so a missing match still leaves a current row for OK.
            dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
            // Grid row i is table row i, since the grid is bound to the table unsorted. The loop
            // does not stop, so it places the cursor on the matching row.
            for (int i = 0; i < rows.Rows.Count; i++)
                if (rows.Rows[i] == found)
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header, so double-clicking a column heading does not close the
            // dialog.
            if (e.RowIndex >= 0)
                DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dataGridView1 = new DataGridView();
            this.button1 = new Button();
            this.button2 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.label1.Dock = DockStyle.Top;
            this.label1.Name = "label1";
            this.label1.Size = new Size(300, 22);
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Location = new Point(4, 24);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(292, 220);
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(140, 250);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "OK";
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(221, 250);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.Text = "Cancel";
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(300, 280);
            this.Controls.AddRange(new Control[] { this.dataGridView1, this.label1, this.button1, this.button2 });
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "Select";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Select";
            this.Load += (s, e) => Pub.translate1.Execute(this);
            this.Shown += new EventHandler(this.Select_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
