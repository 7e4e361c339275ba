/*
 * Edits the trace record of one PLU in a fixed-size dialog. On load it reads the Traceability row
 * keyed by LFCode (unless batch is set), fills four drop-down lists from lookup tables and selects
 * the stored ids. OK gathers every control into a new TTraceInfo and, outside batch mode, replaces
 * the stored row with it. Callers set LFCode, batch and optionally traceinfo before showing the
 * form, then read traceinfo or PCode after it closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>
    /// A PLU's trace record: code, born and bred country, slaughterhouse, cutting hall, flag and
    /// date. OK saves it in the Traceability table for LFCode and returns its code; in batch use
    /// nothing is saved and the record is returned in traceinfo for every chosen PLU.
    /// </summary>
    public class Traceability : Form
    {
        private Label label1, label2, label3, label4, label5, label6, label7;
        private TextBox pcodeedt;
        private ComboBox borncbx, bredcbx, slaughtercbx, cuttingcbx;
        private CheckBox flagcheck;
        private DateTimePicker tracedatepk;
        private Button button1, button2;
        /// <summary>
        /// Key written to the llfcode column; Load and OK both use it, so it must be set before the
        /// form is shown.
        /// </summary>
        public string LFCode = "";
        /// <summary>
        /// When true, Load ignores any stored row and shows whatever traceinfo already holds, and
        /// OK writes nothing to the database.
        /// </summary>
        public bool batch;
        /// <summary>
        /// OK replaces this object wholesale, so a reference taken before OK keeps the old values.
        /// </summary>
        public TTraceInfo traceinfo = new TTraceInfo();
        DbClass db1 = new DbClass();

        public Traceability()
        {
            InitializeComponent();
        }

        public string PCode
        {
            get { return traceinfo.pcode; }
        }

        /// <summary>
        /// The id is boxed as long because SelectedValue matches by equality, and a boxed int never
        /// equals a boxed long. When no row carries that id, for example 0 on a new record, the
        /// first row is chosen instead, so the list is blank only when the table is empty.
        /// </summary>
        static void Fill(ComboBox box, DataTable rows, int id)
        {
            box.DisplayMember = "name";
            box.ValueMember = "id";
            box.DataSource = rows;
            box.SelectedValue = (long)id;
            if (box.SelectedIndex < 0 && rows.Rows.Count > 0)
                box.SelectedIndex = 0;
        }

        /// <summary>
        /// Gives 0 when nothing is selected, which happens only for an empty lookup table.
        /// </summary>
        static int Id(ComboBox box)
        {
            return box.SelectedValue == null ? 0 : Convert.ToInt32(box.SelectedValue);
        }

        private void Traceability_Load(object sender, EventArgs e)
        {
            Pub.translate1.Execute(this);
            DataTable dt = db1.ReadRows(new DataTable(), "select * from Traceability where llfcode=@p0", LFCode);
            // In batch mode the stored row is skipped so the caller's preset values survive.
            if (!batch && dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                traceinfo.pcode = r["pcode"].ToString();
                traceinfo.BornCountryTblIdx = Convert.ToInt32(r["BornCountryTblIdx"]);
                traceinfo.BredCountryTblIdx = Convert.ToInt32(r["BredCountryTblIdx"]);
                traceinfo.SlaughterhouseTblIdx = Convert.ToInt32(r["SlaughterhouseTblIdx"]);
                traceinfo.CuttingHallTblIdx = Convert.ToInt32(r["CuttingHallTblIdx"]);
                traceinfo.flag = Convert.ToInt32(r["flag"]);
                traceinfo.tracedate = r["tracedate"].ToString();
            }
            pcodeedt.Text = traceinfo.pcode;
            // Each list gets its own DataTable; binding two lists to one table would make them
            // share a position, so picking a born country would also change the bred country.
            Fill(borncbx, db1.ReadRows(new DataTable(), "select id,name from Country order by id"), traceinfo.BornCountryTblIdx);
            Fill(bredcbx, db1.ReadRows(new DataTable(), "select id,name from Country order by id"), traceinfo.BredCountryTblIdx);
            Fill(slaughtercbx, db1.ReadRows(new DataTable(), "select id,name from Slaughterhouse order by id"), traceinfo.SlaughterhouseTblIdx);
            Fill(cuttingcbx, db1.ReadRows(new DataTable(), "select id,name from Cuttinghall order by id"), traceinfo.CuttingHallTblIdx);
            flagcheck.Checked = traceinfo.flag != 0;
            DateTime date;
            // The date is stored as yyyy-MM-dd in invariant culture; an empty or unreadable value
            // leaves the picker at its default.
            if (DateTime.TryParse(traceinfo.tracedate, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                tracedatepk.Value = date;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            traceinfo = new TTraceInfo
            {
                pcode = pcodeedt.Text.Trim(),
                BornCountryTblIdx = Id(borncbx),
                BredCountryTblIdx = Id(bredcbx),
                SlaughterhouseTblIdx = Id(slaughtercbx),
                CuttingHallTblIdx = Id(cuttingcbx),
                flag = flagcheck.Checked ? 1 : 0,
                tracedate = tracedatepk.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
            };
            if (!batch)
            {
                // Deleting before inserting lets the same code serve a new record and an existing
                // one.
                db1.PostRows("delete from Traceability where llfcode=@p0", LFCode);
                // PostRows gives a count of affected rows and -1 on failure, so anything not
                // positive is taken as failure.
                if (db1.PostRows("insert into Traceability (llfcode,pcode,BornCountryTblIdx,BredCountryTblIdx,SlaughterhouseTblIdx,CuttingHallTblIdx,flag,tracedate) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)",
                                 LFCode, traceinfo.pcode, traceinfo.BornCountryTblIdx, traceinfo.BredCountryTblIdx,
                                 traceinfo.SlaughterhouseTblIdx, traceinfo.CuttingHallTblIdx, traceinfo.flag, traceinfo.tracedate) <= 0)
                {
                    MessageBox.Show(Pub.translate1.GetMsg(1));
                    // Returning without a DialogResult keeps the dialog open so the user can retry
                    // or cancel.
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Each label and editor pair sits on its own row 30 pixels below the previous one, and the
        /// tab order follows the array order.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.pcodeedt = new TextBox();
            this.borncbx = new ComboBox();
            this.bredcbx = new ComboBox();
            this.slaughtercbx = new ComboBox();
            this.cuttingcbx = new ComboBox();
            this.flagcheck = new CheckBox();
            this.tracedatepk = new DateTimePicker();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            Label[] labels = { label1, label2, label3, label4, label5, label6, label7 };
            string[] texts = { "Trace code", "Born in", "Bred in", "Slaughterhouse", "Cutting hall", "Flag", "Date" };
            Control[] edits = { pcodeedt, borncbx, bredcbx, slaughtercbx, cuttingcbx, flagcheck, tracedatepk };
            string[] names = { "pcodeedt", "borncbx", "bredcbx", "slaughtercbx", "cuttingcbx", "flagcheck", "tracedatepk" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new Point(12, 15 + i * 30);
                labels[i].Name = "label" + (i + 1);
                labels[i].Size = new Size(110, 20);
                labels[i].Text = texts[i];
                edits[i].Location = new Point(125, 12 + i * 30);
                edits[i].Name = names[i];
                edits[i].Size = new Size(200, 21);
                edits[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(edits[i]);
            }
            foreach (ComboBox box in new[] { borncbx, bredcbx, slaughtercbx, cuttingcbx })
                box.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tracedatepk.Format = DateTimePickerFormat.Short;
            this.button1.Location = new Point(169, 225);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "OK";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(250, 225);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.Text = "Cancel";
            this.CancelButton = this.button2;
            this.ClientSize = new Size(340, 260);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Traceability";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Traceability";
            this.Load += new EventHandler(this.Traceability_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
