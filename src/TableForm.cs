/*
 * Edits one database table in a grid. Load reads the table's column defaults and its rows. Append
 * fills a new row from those defaults, Delete only marks rows, and Save checks the keys, writes
 * every change in one transaction and then rereads. Subclasses give the table and its columns
 * through the protected constructor; the first column is the key and the sort order. RefreshData,
 * AppendRow and SaveData are virtual for windows that edit more than one table. The static
 * SaveTable and Write serve those windows too, turning each changed DataRow into a parameterised
 * delete, update or insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>
    /// The simple table windows: a grid over one table with the record bar's Append, Delete, Save,
    /// Refresh and Close. The first column is the key: Save refuses an empty or repeated key, and
    /// the grid refuses text in a number column. Nothing is written until Save, and a refused
    /// Save keeps the grid as it is.
    /// </summary>
    public class TableForm : Form
    {
        protected controlbar controlbar1;
        protected DataGridView dataGridView1;
        protected DbClass db1 = new DbClass();
        /// <summary>
        /// Replaced by each RefreshData. Its rows keep their RowState until SaveTable accepts them,
        /// and that state is how Save finds what to write.
        /// </summary>
        protected DataTable data = new DataTable();
        protected readonly string table;
        /// <summary>
        /// columns[0] is the key that Save checks, the sort order and, for a number key, the column
        /// Append numbers.
        /// </summary>
        protected readonly string[] columns;
        /// <summary>
        /// Grid columns made read-only after each bind; each must be one of columns.
        /// </summary>
        protected string[] ReadOnlyColumns = new string[0];
        /// <summary>
        /// Default value for each column from the table's schema, with names compared ignoring
        /// case. Filled once on Load.
        /// </summary>
        readonly Dictionary<string, string> defaults = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public TableForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load needs table and columns, and only this constructor sets them.
        /// </summary>
        protected TableForm(string name, string caption, string table, params string[] columns) : this()
        {
            this.Name = name;
            this.Text = caption;
            this.table = table;
            this.columns = columns;
        }

        private void TableForm_Load(object sender, EventArgs e)
        {
            foreach (DataRow r in db1.ReadRows(new DataTable(), "pragma table_info(" + table + ")").Rows)
                if (r["dflt_value"] != DBNull.Value)
                    defaults[r["name"].ToString()] = r["dflt_value"].ToString().Trim('\'');
            RefreshData();
            Pub.translate1.Clear();
            Pub.translate1.Execute(this);
        }

        protected virtual void RefreshData()
        {
            // Reads only the listed columns, sorted by key, into a new table, so edits that were
            // not saved are dropped.
            data = db1.ReadRows(new DataTable(), "select " + string.Join(",", columns) + " from " + table + " order by " + columns[0]);
            LeaveGrid(dataGridView1);
            dataGridView1.DataSource = data;
            foreach (string c in ReadOnlyColumns)
                dataGridView1.Columns[c].ReadOnly = true;
        }

        /// <summary>A new row, numbered one above the highest number when the key is a number.</summary>
        protected virtual void AppendRow()
        {
            DataRow row = data.NewRow();
            // Only columns that the query read receive a default.
            foreach (KeyValuePair<string, string> d in defaults)
                if (data.Columns.Contains(d.Key))
                    row[d.Key] = d.Value;
            // A number key is one above the largest key still present. Keys 1 and 4 plus a deleted
            // 7 give 5, and an empty table gives 1. A text key stays empty for the user to type.
            if (data.Columns[0].DataType != typeof(string))
            {
                long max = 0;
                foreach (DataRow r in data.Rows)
                    if (r.RowState != DataRowState.Deleted && r[0] != DBNull.Value)
                        max = Math.Max(max, Convert.ToInt64(r[0]));
                row[0] = max + 1;
            }
            data.Rows.Add(row);
            // Puts the cursor on the new last row, in the second column when there is one, so
            // editing starts past the key.
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[Math.Min(1, data.Columns.Count - 1)];
        }

        protected virtual bool SaveData()
        {
            // EndEdit runs first, so a value still in the editor is in data before the keys are
            // checked. RefreshData runs only after a successful write.
            if (!EndEdit(dataGridView1) || !SaveTable(db1, table, new[] { columns[0] }, data))
                return false;
            RefreshData();
            return true;
        }

        /// <summary>Ends the edit of the grid's current cell and row, so the table holds it; false when the cell refuses its value.</summary>
        protected bool EndEdit(DataGridView grid)
        {
            // DataGridView.EndEdit returns false when the cell refuses its value, for example text
            // in a number column.
            if (!grid.EndEdit())
                return false;
            if (grid.DataSource != null)
                BindingContext[grid.DataSource].EndCurrentEdit();
            return true;
        }

        /// <summary>Drops the grid's edit and current cell, which Mono's grid needs before its DataSource is replaced.</summary>
        protected static void LeaveGrid(DataGridView grid)
        {
            grid.CancelEdit();
            grid.CurrentCell = null;
        }

        /// <summary>
        /// Writes the rows deleted, changed and added in dt to the table, in one transaction.
        /// Refuses, with a message and nothing written, a row whose key is empty or repeated.
        /// </summary>
        public static bool SaveTable(DbClass db, string table, string[] keys, DataTable dt)
        {
            // Keys are trimmed and joined with tabs. The two-part key (1, 2) becomes "1\t2", and "
            // 1" repeats "1".
            HashSet<string> seen = new HashSet<string>();
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState == DataRowState.Deleted)
                    continue;
                List<string> key = new List<string>();
                foreach (string k in keys)
                    key.Add(Convert.ToString(r[k]).Trim());
                // Deleted rows were skipped above, so a key freed by a delete can be reused in the
                // same Save.
                if (key.Contains("") || !seen.Add(string.Join("\t", key.ToArray())))
                {
                    MessageBox.Show(Pub.translate1.GetMsg(key.Contains("") ? "EmptyKey" : "DuplicateKey") + " " + string.Join(", ", key.ToArray()),
                                    Pub.translate1.GetMsg("MessageBoxTitle"));
                    return false;
                }
            }
            // Every column of dt is written, so dt must hold only columns of the table.
            List<string> names = new List<string>();
            foreach (DataColumn c in dt.Columns)
                names.Add(c.ColumnName);
            db.DataLayer1.BeginTransaction();
            bool ok = true;
            // Deletes run before updates and inserts, so deleting key 3 and adding a new key 3 in
            // one Save both succeed.
            foreach (DataRowState state in new[] { DataRowState.Deleted, DataRowState.Modified, DataRowState.Added })
                foreach (DataRow r in dt.Rows)
                    if (ok && r.RowState == state)
                        ok = Write(db, table, keys, names, r) > 0;
            if (!ok)
            {
                db.DataLayer1.RollbackTransaction();
                MessageBox.Show(Pub.translate1.GetMsg(1), Pub.translate1.GetMsg("MessageBoxTitle"));
                return false;
            }
            db.DataLayer1.CommitTransaction();
            // Runs only after the commit. Deleted rows leave dt and the rest become Unchanged, so
            // the next Save does not write them again.
            dt.AcceptChanges();
            return true;
        }

        static int Write(DbClass db, string table, string[] keys, List<string> names, DataRow r)
        {
            List<object> values = new List<object>();
            List<string> where = new List<string>();
            if (r.RowState != DataRowState.Added)
                foreach (string k in keys)
                {
                    where.Add(k + "=@p" + values.Count);
                    // Matches on the original key, so a row whose key was edited still reaches its
                    // old record.
                    values.Add(r[k, DataRowVersion.Original]);
                }
            if (r.RowState == DataRowState.Deleted)
                return db.PostRows("delete from " + table + " where " + string.Join(" and ", where.ToArray()), values.ToArray());
            List<string> sets = new List<string>(), marks = new List<string>();
            foreach (string n in names)
            {
                sets.Add(n + "=@p" + values.Count);
                marks.Add("@p" + values.Count);
                values.Add(r[n]);
            }
            if (r.RowState == DataRowState.Modified)
                return db.PostRows("update " + table + " set " + string.Join(",", sets.ToArray()) + " where " + string.Join(" and ", where.ToArray()), values.ToArray());
            // An added row inserts every column, key included.
            return db.PostRows("insert into " + table + " (" + string.Join(",", names.ToArray()) + ") values(" + string.Join(",", marks.ToArray()) + ")", values.ToArray());
        }

        private void controlbar1_OnAppend(object sender, EventArgs e)
        {
            AppendRow();
        }

        private void controlbar1_OnDelete(object sender, EventArgs e)
        {
            // Drops a pending cell edit so it is not written into a row being deleted.
            dataGridView1.CancelEdit();
            List<DataRowView> rows = new List<DataRowView>();
            // Rows are collected first and deleted afterwards, because a deleted row leaves the
            // grid and would shift SelectedRows.
            foreach (DataGridViewRow r in dataGridView1.SelectedRows)
                if (r.DataBoundItem is DataRowView)
                    rows.Add((DataRowView)r.DataBoundItem);
            // With no whole row selected, the current row is deleted instead.
            if (rows.Count == 0 && dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.DataBoundItem is DataRowView)
                rows.Add((DataRowView)dataGridView1.CurrentRow.DataBoundItem);
            foreach (DataRowView r in rows)
                r.Row.Delete();
        }

        private void controlbar1_OnSave(object sender, EventArgs e)
        {
            SaveData();
        }

        private void controlbar1_OnRefresh(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void controlbar1_OnClose(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Pub.translate1.GetMsg(1), Pub.translate1.GetMsg("MessageBoxTitle"));
            // Keeps the cell in edit, so the refused value never reaches data.
            e.Cancel = true;
        }

        private void InitializeComponent()
        {
            this.controlbar1 = new controlbar();
            this.dataGridView1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.controlbar1.Dock = DockStyle.Top;
            this.controlbar1.Name = "controlbar1";
            this.controlbar1.VisibleButtons("Append", "Delete", "Save", "Refresh", "Close");
            this.controlbar1.UseEditStatus = false;
            this.controlbar1.OnAppend += new EventHandler(this.controlbar1_OnAppend);
            this.controlbar1.OnDelete += new EventHandler(this.controlbar1_OnDelete);
            this.controlbar1.OnSave += new EventHandler(this.controlbar1_OnSave);
            this.controlbar1.OnRefresh += new EventHandler(this.controlbar1_OnRefresh);
            this.controlbar1.OnClose += new EventHandler(this.controlbar1_OnClose);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.ClientSize = new Size(640, 420);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.controlbar1);
            this.Load += new EventHandler(this.TableForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }

    public class DepartMent : TableForm
    {
        public DepartMent() : base("DepartMent", "Department", "department", "DeptNo", "DepartmentName") { }
    }

    public class GroupItem : TableForm
    {
        public GroupItem() : base("GroupItem", "Group", "groupitem", "GroupNo", "GroupName") { }
    }

    public class Origin : TableForm
    {
        public Origin() : base("Origin", "Origin", "Origin", "id", "OriginName") { }
    }

    public class Tare : TableForm
    {
        public Tare() : base("Tare", "Tare", "taretbl", "TareNo", "Tareweight") { }
    }

    public class Weight : TableForm
    {
        public Weight() : base("Weight", "Weight", "Weight", "WeightNo", "WeightName") { }
    }

    public class Country : TableForm
    {
        public Country() : base("Country", "Country", "Country", "id", "name") { }
    }

    public class Slaughterhouse : TableForm
    {
        public Slaughterhouse() : base("Slaughterhouse", "Slaughterhouse", "Slaughterhouse", "id", "name") { }
    }

    public class Cuttinghall : TableForm
    {
        public Cuttinghall() : base("Cuttinghall", "Cuttinghall", "Cuttinghall", "id", "name") { }
    }

    public class barcodesetting : TableForm
    {
        public barcodesetting() : base("barcodesetting", "Custom barcode", "barcodeformat", "TypeNo", "Format") { }
    }

    public class headanadfoot : TableForm
    {
        public headanadfoot() : base("headanadfoot", "Head and Foot", "headfoot", "id", "Head", "Foot") { }
    }

    public class ad : TableForm
    {
        public ad() : base("ad", "Advertisement", "adtext", "id", "msg") { }
    }

    public class SystemSetting : TableForm
    {
        public SystemSetting() : base("SystemSetting", "System flag", "systemflag", "FlagNo", "Caption", "Value") { }
    }

    public class nutrElement : TableForm
    {
        public nutrElement() : base("nutrElement", "Nutrition element", "nutrelement", "elementid", "Caption", "Unit") { }
    }

    public class LP1Config : TableForm
    {
        /// <summary>
        /// Name is a text key, so Append leaves it empty and Save refuses the row until a name is
        /// typed.
        /// </summary>
        public LP1Config() : base("LP1Config", "LP1 Scale Config", "lp1config", "Name", "Value") { }
    }

    public class Ingredients : TableForm
    {
        public Ingredients() : base("Ingredients", "Ingredients", "Ingredients", "llfcode", "line", "totallen", "Msg") { }
    }

    public class ChTrace : TableForm
    {
        public ChTrace() : base("ChTrace", "Trace", "chtrace", "id", "name") { }
    }

    public class Market : TableForm
    {
        public Market() : base("Market", "Market", "market", "id", "name") { }
    }

    public class BusEnt : TableForm
    {
        public BusEnt() : base("BusEnt", "Business entity", "busent", "id", "name") { }
    }

    public class taskmanageredit : TableForm
    {
        public taskmanageredit() : base("taskmanageredit", "Task Manager", "tasklist", "id", "Caption") { }
    }

    /// <summary>The users who may log in, with their passwords.</summary>
    public class UserManager : TableForm
    {
        public UserManager() : base("UserManager", "User", "users", "UserName", "Password") { }
    }

    /// <summary>The import formats of the PLU window's Open (caption, file type 0 text / 1 Excel, field list, separator character code).</summary>
    public class ConvertSetting : TableForm
    {
        public ConvertSetting() : base("ConvertSetting", "Plu Setting", "PluSetting", "caption", "filetype", "fields", "separator")
        {
            // Set after the base constructor ran InitializeComponent, so it replaces AllCells.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
    }

    /// <summary>The PLUs' numbers, names and unit prices; only the price is changed.</summary>
    public class changepriceedit : TableForm
    {
        public changepriceedit() : base("changepriceedit", "Change PLU Price", "PLU", "PLUNo", "name1", "unitprice")
        {
            // Append and Delete are hidden and the key and name are read-only, so Save writes only
            // updates, for rows whose values changed.
            ReadOnlyColumns = new[] { "PLUNo", "name1" };
            controlbar1.VisibleButtons("Save", "Refresh", "Close");
        }
    }
}
