using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>
    /// The discount tables (DiscountMain). The chosen row's details are edited in the embedded
    /// frmDiscountProc and go back into the row when another row is chosen or on Save.
    /// </summary>
    public class DisCount : TableForm
    {
        private Panel panel1;
        private frmDiscountProc discountProc1;
        DataRow shown;
        const string DateFormat = "yyyy-MM-dd HH:mm";

        public DisCount() : base("DisCount", "Discount", "DiscountMain", "id", "Flag", "DiscountOff", "DiscountAmt", "MinAmt",
                                 "MaxAmt", "MinWeight", "MaxWeight", "StartDate", "StopDate", "Week", "iType")
        {
            // The details are read-only in the grid; they change only through frmDiscountProc.
            ReadOnlyColumns = new[] { "Flag", "DiscountOff", "DiscountAmt", "MinAmt", "MaxAmt", "MinWeight", "MaxWeight", "StartDate", "StopDate", "Week", "iType" };
            discountProc1 = new frmDiscountProc { TopLevel = false, Dock = DockStyle.Fill };
            panel1 = new Panel { Dock = DockStyle.Bottom, Name = "panel1", Height = discountProc1.Height + 4 };
            panel1.Controls.Add(discountProc1);
            Controls.Add(panel1);
            // The grid comes to the front so it is laid out after the bottom panel and keeps only
            // the space left.
            dataGridView1.BringToFront();
            dataGridView1.SelectionChanged += new EventHandler(this.dataGridView1_SelectionChanged);
            ClientSize = new System.Drawing.Size(discountProc1.Width + 8, panel1.Height + 260);
            discountProc1.Show();
        }

        CheckBox Week(int day)
        {
            // The day boxes are found by name, chkWeek0 to chkWeek6. A missing one throws here.
            return (CheckBox)discountProc1.Controls.Find("chkWeek" + day, true)[0];
        }

        static string Str(object v)
        {
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        static DateTime Date(object v)
        {
            DateTime d;
            // An empty or unreadable date shows today. KeepRow then writes today back into the
            // row.
            return DateTime.TryParseExact(Convert.ToString(v), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.Today;
        }

        /// <summary>Shows the row in frmDiscountProc.</summary>
        void ShowRow(DataRow r)
        {
            shown = r;
            discountProc1.Enabled = r != null;
            if (r == null)
                return;
            discountProc1.Flag = r["Flag"] == DBNull.Value ? 0 : Convert.ToInt32(r["Flag"]);
            discountProc1.edtDiscountOff.Text = Str(r["DiscountOff"]);
            discountProc1.edtDiscountAmt.Text = Str(r["DiscountAmt"]);
            discountProc1.edtMinAmt.Text = Str(r["MinAmt"]);
            discountProc1.edtMaxAmt.Text = Str(r["MaxAmt"]);
            discountProc1.edtMinWeight.Text = Str(r["MinWeight"]);
            discountProc1.edtMaxWeight.Text = Str(r["MaxWeight"]);
            discountProc1.dpkStartDate.Value = Date(r["StartDate"]);
            discountProc1.dpkStopDate.Value = Date(r["StopDate"]);
            // Week is a bit mask where bit n is chkWeek{n}. For example, 5 (binary 101) ticks days
            // 0 and 2, and 127 ticks all seven.
            int week = r["Week"] == DBNull.Value ? 0 : Convert.ToInt32(r["Week"]);
            for (int day = 0; day < 7; day++)
                Week(day).Checked = (week & (1 << day)) != 0;
            ((CheckBox)discountProc1.Controls.Find("chkWeekAll", true)[0]).Checked = week == 127;
            // An empty iType shows no selection. KeepRow stores no selection as 0.
            discountProc1.cbxType.SelectedIndex = r["iType"] == DBNull.Value ? -1 : Convert.ToInt32(r["iType"]);
        }

        static object Number(string text)
        {
            double d;
            // The text is parsed with the invariant culture. Text that does not parse becomes 0,
            // so "1,5" becomes 0.
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>Puts what frmDiscountProc holds back into the row it shows.</summary>
        void KeepRow()
        {
            // The values of a deleted row throw when read. A detached row has already left the
            // table.
            if (shown == null || shown.RowState == DataRowState.Deleted || shown.RowState == DataRowState.Detached)
                return;
            int week = 0;
            for (int day = 0; day < 7; day++)
                if (Week(day).Checked)
                    week |= 1 << day;
            object[] values =
            {
                discountProc1.Flag, Number(discountProc1.edtDiscountOff.Text), Number(discountProc1.edtDiscountAmt.Text),
                Number(discountProc1.edtMinAmt.Text), Number(discountProc1.edtMaxAmt.Text), Number(discountProc1.edtMinWeight.Text),
                Number(discountProc1.edtMaxWeight.Text), discountProc1.dpkStartDate.Value.ToString(DateFormat, CultureInfo.InvariantCulture),
                discountProc1.dpkStopDate.Value.ToString(DateFormat, CultureInfo.InvariantCulture), week, Math.Max(0, discountProc1.cbxType.SelectedIndex)
            };
            // Values are written by position into shown[i + 1]. Column 0 is id, and the columns
            // after it must follow the order in values.
            for (int i = 0; i < values.Length; i++)
                if (!Equals(Str(shown[i + 1]), Str(values[i])))
                    shown[i + 1] = values[i];
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // The row being left is kept before the new one is shown; otherwise its edits would be
            // lost.
            KeepRow();
            DataRowView r = dataGridView1.CurrentRow == null ? null : dataGridView1.CurrentRow.DataBoundItem as DataRowView;
            ShowRow(r == null ? null : r.Row);
        }

        protected override void RefreshData()
        {
            // This stops KeepRow writing into a row of the table being replaced.
            shown = null;
            base.RefreshData();
            dataGridView1_SelectionChanged(null, null);
        }

        protected override bool SaveData()
        {
            // Edits still in frmDiscountProc would otherwise be missed by the save.
            KeepRow();
            return base.SaveData();
        }
    }
}
