using System;
using System.Drawing;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>
    /// Chooses which columns of a grid show and their captions, beside a sample value from the
    /// current row; OK keeps the choice in the column manager.
    /// </summary>
    public class Columnsetting : Form
    {
        private DataGridView dataGridView1;
        private Button button1;
        private Button button2;

        public Columnsetting()
        {
            InitializeComponent();
        }

        public DialogResult Execute(DataGridView grid, DataGridViewRow sample, gridcolumnmanager manager)
        {
            foreach (DataGridViewColumn col in grid.Columns)
                dataGridView1.Rows.Add(col.Name, col.HeaderText, col.Visible,
                                       sample != null && sample.Index >= 0 ? sample.Cells[col.Index].Value : null);
            DialogResult result = ShowDialog();
            if (result == DialogResult.OK)
            {
                // This commits a caption or tick still being edited, so OK takes it.
                dataGridView1.EndEdit();
                // Cancel leaves the manager untouched and saves nothing.
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Each row is keyed by the grid column's Name, not its caption.
                    string name = row.Cells[0].Value.ToString();
                    manager.Captions[name] = Convert.ToString(row.Cells[1].Value);
                    manager.Visible[name] = Convert.ToBoolean(row.Cells[2].Value);
                }
                manager.Save();
            }
            return result;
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
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "Column", HeaderText = "Column", ReadOnly = true });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "Caption", HeaderText = "Caption" });
            this.dataGridView1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Show", HeaderText = "Show" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "Sample", HeaderText = "Sample", ReadOnly = true });
            this.dataGridView1.Location = new Point(8, 8);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new Size(464, 380);
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(316, 396);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "OK";
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(397, 396);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.Text = "Cancel";
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(480, 430);
            this.Controls.AddRange(new Control[] { this.dataGridView1, this.button1, this.button2 });
            this.Name = "Columnsetting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Columns";
            this.Load += (s, e) => Pub.translate1.Execute(this);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
