/*
 * Two master-detail editors built on TableForm, each adding a second grid and overriding
 * RefreshData, AppendRow and SaveData. Each reads its whole detail table and shows only the rows
 * of the chosen master row through a DataView RowFilter on id. Save writes the master table first
 * and then the details, each through SaveTable in its own transaction. Both tables are reread only
 * when both saves succeed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>
    /// The eight text tables: each a heading (TextMsgMaintbl) and its numbered lines
    /// (TextMsgItemtbl), which the PLU window's Text 1-8 look-ups list. Append and Delete work on
    /// the lines of the table chosen on the left.
    /// </summary>
    public class TextMessage : TableForm
    {
        private DataGridView dataGridView2;
        DataTable heads = new DataTable();

        /// <summary>
        /// The base reads and writes the lines table; the headings table is handled only here.
        /// </summary>
        public TextMessage() : base("TextMessage", "Text Message", "TextMsgItemtbl", "id", "itemid", "msg")
        {
            dataGridView2 = new DataGridView
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                Dock = DockStyle.Left,
                MultiSelect = false,
                Name = "dataGridView2",
                Width = 260
            };
            dataGridView2.SelectionChanged += new EventHandler(this.dataGridView2_SelectionChanged);
            Controls.Add(dataGridView2);
            dataGridView2.BringToFront();
            // dataGridView1 is brought to the front last, so it docks after the bar and the left
            // grid and fills the space they leave.
            dataGridView1.BringToFront();
        }

        int CurrentId
        {
            // Before any heading is current the id is 1, so the lines of heading 1 are shown
            // first.
            get { return dataGridView2.CurrentRow == null ? 1 : Convert.ToInt32(dataGridView2.CurrentRow.Cells["id"].Value); }
        }

        protected override void RefreshData()
        {
            // Read before rebinding, because LeaveGrid clears the current row.
            int id = CurrentId;
            heads = db1.ReadRows(new DataTable(), "select id,headmsg from TextMsgMaintbl order by id");
            LeaveGrid(dataGridView1);
            LeaveGrid(dataGridView2);
            dataGridView2.DataSource = heads;
            dataGridView2.Columns["id"].ReadOnly = true;
            // Reads every heading's lines; the filter then shows only the chosen heading's.
            data = db1.ReadRows(new DataTable(), "select id,itemid,msg from TextMsgItemtbl order by id,itemid");
            // A DataView lets the filter change without rereading.
            dataGridView1.DataSource = new DataView(data);
            // Hidden because every line shown has the chosen heading's id.
            dataGridView1.Columns["id"].Visible = false;
            // Reselects the heading that was current, in the text column, since id is read-only.
            for (int i = 0; i < heads.Rows.Count; i++)
                if (Convert.ToInt32(heads.Rows[i]["id"]) == id)
                    dataGridView2.CurrentCell = dataGridView2.Rows[i].Cells[1];
            // Applies the filter even when no heading was reselected.
            dataGridView2_SelectionChanged(null, null);
        }

        private void dataGridView2_SelectionChanged(object sender, EventArgs e)
        {
            DataView view = dataGridView1.DataSource as DataView;
            if (view != null)
                view.RowFilter = "id=" + CurrentId;
        }

        protected override void AppendRow()
        {
            int max = 0;
            // Only the chosen heading's lines that are still present count: itemids 1, 2 and 5
            // give 6, and none gives 1.
            foreach (DataRowView r in (DataView)dataGridView1.DataSource)
                max = Math.Max(max, Convert.ToInt32(r["itemid"]));
            // Values go in query order: id, itemid, msg.
            data.Rows.Add(CurrentId, max + 1, "");
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells["msg"];
        }

        protected override bool SaveData()
        {
            // Lines are keyed by the pair id and itemid, so itemid 1 can occur under every
            // heading.
            if (!EndEdit(dataGridView2) || !EndEdit(dataGridView1) || !SaveTable(db1, "TextMsgMaintbl", new[] { "id" }, heads) || !SaveTable(db1, table, new[] { "id", "itemid" }, data))
                return false;
            RefreshData();
            return true;
        }
    }

    /// <summary>
    /// The nutrition templates (nutritions) and each one's rows (nutritionitem), whose element is
    /// picked from the nutrition elements. The PLU window's nutrition table number lists these.
    /// Append and Delete on the record bar work on the templates, the buttons below the rows on
    /// the rows of the chosen template.
    /// </summary>
    public class nutritiontempletedit : TableForm
    {
        private DataGridView dataGridView2;
        private Panel panel1;
        private Button button1;
        private Button button2;
        /// <summary>
        /// Rows of every template; dataGridView2 shows the chosen template's rows through a
        /// DataView filter.
        /// </summary>
        DataTable items = new DataTable();
        /// <summary>
        /// The nutrition elements: the combo column's items and the source of each row's caption
        /// and unit.
        /// </summary>
        DataTable elements = new DataTable();

        public nutritiontempletedit() : base("nutritiontempletedit", "Nutrition templet", "nutritions", "id", "caption")
        {
            dataGridView2 = new DataGridView
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                Dock = DockStyle.Fill,
                Name = "dataGridView2"
            };
            // AutoGenerateColumns is off, so only these columns show, bound by DataPropertyName.
            // The template id is not shown.
            dataGridView2.Columns.Add(new DataGridViewComboBoxColumn { CellTemplate = new MemberCell(), Name = "elementid", DataPropertyName = "elementid", HeaderText = "Element", ValueMember = "elementid", DisplayMember = "Caption", Width = 140 });
            foreach (string c in new[] { "Caption", "val", "Unit", "per", "nextTblIdx" })
                dataGridView2.Columns.Add(new DataGridViewTextBoxColumn { Name = c, DataPropertyName = c, HeaderText = c });
            dataGridView2.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView2_CellValueChanged);
            dataGridView2.DataError += (s, e) => { MessageBox.Show(Pub.translate1.GetMsg(1)); e.Cancel = true; };
            button1 = new Button { Name = "button1", Text = "Add row", Location = new Point(4, 4), Size = new Size(90, 25) };
            button2 = new Button { Name = "button2", Text = "Delete row", Location = new Point(100, 4), Size = new Size(90, 25) };
            button1.Click += new EventHandler(this.button1_Click);
            button2.Click += new EventHandler(this.button2_Click);
            panel1 = new Panel { Dock = DockStyle.Bottom, Height = 260, Name = "panel1" };
            Panel buttons = new Panel { Dock = DockStyle.Top, Height = 33 };
            buttons.Controls.AddRange(new Control[] { button1, button2 });
            panel1.Controls.Add(dataGridView2);
            // dataGridView2 is added before the button strip, so the strip docks at the top first
            // and the grid fills the rest of the panel.
            panel1.Controls.Add(buttons);
            Controls.Add(panel1);
            dataGridView1.BringToFront();
            dataGridView1.SelectionChanged += new EventHandler(this.dataGridView1_SelectionChanged);
            ClientSize = new Size(720, 520);
        }

        int CurrentId
        {
            get
            {
                DataRowView r = dataGridView1.CurrentRow == null ? null : dataGridView1.CurrentRow.DataBoundItem as DataRowView;
                // A missing or deleted current template gives -1, which no row matches, so the
                // rows grid is empty and Add row does nothing.
                return r == null || r.Row.RowState == DataRowState.Deleted ? -1 : Convert.ToInt32(r["id"]);
            }
        }

        protected override void RefreshData()
        {
            // The base binds the templates first, so CurrentId reads the new grid when the filter
            // is applied below.
            base.RefreshData();
            elements = db1.ReadRows(new DataTable(), "select elementid,Caption,Unit from nutrelement order by elementid");
            ((DataGridViewComboBoxColumn)dataGridView2.Columns["elementid"]).DataSource = elements;
            items = db1.ReadRows(new DataTable(), "select id,elementid,Caption,val,Unit,per,nextTblIdx from nutritionitem order by id,elementid");
            LeaveGrid(dataGridView2);
            dataGridView2.DataSource = new DataView(items);
            dataGridView1_SelectionChanged(null, null);
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            DataView view = dataGridView2.DataSource as DataView;
            if (view != null)
                view.RowFilter = "id=" + CurrentId;
        }

        /// <summary>A picked element brings its caption and unit along.</summary>
        private void dataGridView2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only a change in the element column copies values; edits to caption or unit are left
            // as typed.
            if (e.RowIndex < 0 || dataGridView2.Columns[e.ColumnIndex].Name != "elementid")
                return;
            DataGridViewRow row = dataGridView2.Rows[e.RowIndex];
            foreach (DataRow el in elements.Rows)
                if (Convert.ToString(el["elementid"]) == Convert.ToString(row.Cells["elementid"].Value))
                {
                    row.Cells["Caption"].Value = el["Caption"];
                    row.Cells["Unit"].Value = el["Unit"];
                }
        }

        /// <summary>Adds a row for the first element the chosen template does not hold yet.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (CurrentId < 0)
                return;
            foreach (DataRow el in elements.Rows)
            {
                bool used = false;
                // Takes the first element, in elementid order, that no shown row uses. With
                // elements 1, 2 and 3 and rows for 1 and 3, a row for 2 is added. Nothing is added
                // when every element is used.
                foreach (DataRowView r in (DataView)dataGridView2.DataSource)
                    used |= Convert.ToString(r["elementid"]) == Convert.ToString(el["elementid"]);
                if (!used)
                {
                    // Values go in query order: id, elementid, Caption, val, Unit, per,
                    // nextTblIdx; val, per and nextTblIdx start at 0.
                    items.Rows.Add(CurrentId, el["elementid"], el["Caption"], 0, el["Unit"], 0, 0);
                    return;
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridView2.CurrentRow != null && dataGridView2.CurrentRow.DataBoundItem is DataRowView)
                ((DataRowView)dataGridView2.CurrentRow.DataBoundItem).Row.Delete();
        }

        /// <summary>
        /// A combo box cell that shows the DisplayMember of the item its value names and keeps the
        /// ValueMember of the item picked, as on .NET: Mono's shows and keeps the picked text itself.
        /// </summary>
        class MemberCell : DataGridViewComboBoxCell
        {
            /// <summary>
            /// Finds the row of the combo's DataTable whose member column equals value as text and
            /// returns its wanted column. A value with no match comes back unchanged.
            /// </summary>
            object Find(string member, object value, string wanted)
            {
                foreach (DataRow r in ((DataTable)DataSource).Rows)
                    if (Convert.ToString(r[member]) == Convert.ToString(value))
                        return r[wanted];
                return value;
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                // The stored elementid is turned into the element's caption before formatting.
                return base.GetFormattedValue(Find(ValueMember, value, DisplayMember), rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                // The picked caption turns back into its elementid. When two elements share a
                // caption, the first one's id is kept.
                return Find(DisplayMember, formattedValue, ValueMember);
            }
        }

        protected override bool SaveData()
        {
            if (!EndEdit(dataGridView1) || !EndEdit(dataGridView2))
                return false;
            // A deleted template first deletes its rows that are still present, matched on its
            // original id, so those rows are written as deletes in the same Save.
            foreach (DataRow t in data.Rows)
                if (t.RowState == DataRowState.Deleted)
                    foreach (DataRow r in items.Rows)
                        if (r.RowState != DataRowState.Deleted && r["id"].Equals(t["id", DataRowVersion.Original]))
                            r.Delete();
            // Rows are keyed by template id and elementid, so an element can appear only once in
            // each template.
            if (!SaveTable(db1, table, new[] { "id" }, data) || !SaveTable(db1, "nutritionitem", new[] { "id", "elementid" }, items))
                return false;
            RefreshData();
            return true;
        }
    }
}
