/*
 * Drives an embedded discount-settings panel: each checkbox enables its group box, the weekday
 * boxes keep the All box in step, key filters hold the text boxes to digits, and Flag packs the
 * checkbox and radio states into one bit mask or restores them from it. Setting Flag raises the
 * controls' own change handlers, so the group boxes follow the restored checks. It then reruns the
 * discount-radio handler so the matching value box is the editable one.
 */
using System;
using System.Windows.Forms;

namespace LS2
{
    public partial class frmDiscountProc : Form
    {
        public frmDiscountProc()
        {
            InitializeComponent();
        }
        private void chkUse_CheckedChanged(object sender, EventArgs e)
        {
            grpDiscount.Enabled = chkUse.Checked;
        }
        private void chkUseDate_CheckedChanged(object sender, EventArgs e)
        {
            grpDate.Enabled = chkUseDate.Checked;
            // The pickers are also disabled on their own in the designer, so enabling only the
            // group box would leave them greyed out.
            dpkStartDate.Enabled = dpkStopDate.Enabled = chkUseDate.Checked;
        }
        private void chkUseLimit_CheckedChanged(object sender, EventArgs e)
        {
            grpLimit.Enabled = chkUseLimit.Checked;
        }
        private void chkUseWeight_CheckedChanged(object sender, EventArgs e)
        {
            grpWeight.Enabled = chkUseWeight.Checked;
        }
        private void chkWeek_CheckedClick(object sender, EventArgs e)
        {
            // Runs on Click, after the box has toggled, so All is checked only while all seven
            // days are.
            chkWeekAll.Checked = (chkWeek0.Checked && chkWeek1.Checked && chkWeek2.Checked && chkWeek3.Checked && chkWeek4.Checked && chkWeek5.Checked && chkWeek6.Checked);
        }
        private void chkWeekAll_Click(object sender, EventArgs e)
        {
            // Assigning Checked does not raise Click, so the per-day handler is not re-entered
            // from here.
            chkWeek0.Checked = chkWeekAll.Checked;
            chkWeek1.Checked = chkWeekAll.Checked;
            chkWeek2.Checked = chkWeekAll.Checked;
            chkWeek3.Checked = chkWeekAll.Checked;
            chkWeek4.Checked = chkWeekAll.Checked;
            chkWeek5.Checked = chkWeekAll.Checked;
            chkWeek6.Checked = chkWeekAll.Checked;
        }

        public bool CheckValue()
        {
            return false;
        }
        private void rbDiscount_CheckedChanged(object sender, EventArgs e)
        {

            // Returns early while the panel is switched off; the Flag setter sets chkUse first, so
            // its closing call here takes effect when the used bit is set.
            if (!grpDiscount.Enabled)
                return;

            lblDiscountOff.Enabled = rbDiscountOff.Checked;
            edtDiscountOff.Enabled = rbDiscountOff.Checked;

            lblDiscountAmt.Enabled = rbDiscountAmt.Checked;
            edtDiscountAmt.Enabled = rbDiscountAmt.Checked;

            // The inactive mode's box is reset to "0", so only the selected one can carry a
            // nonzero value.
            if (rbDiscountOff.Checked)
                edtDiscountAmt.Text = "0";
            else
                edtDiscountOff.Text = "0";



        }
        private void edtCheckInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && !char.IsControl(e.KeyChar))
            {
                // Setting KeyChar to '\0' drops the keystroke; control keys such as Backspace
                // still pass.
                e.KeyChar = '\0';
            }
        }

        private void edtCheckDouble_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, control keys such as Backspace and a single '.', so "12.5" is
            // accepted but a second dot is dropped.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && !char.IsControl(e.KeyChar) && !(e.KeyChar == '.' && (sender as TextBox).Text.IndexOf(".") < 0))
            {
                e.KeyChar = '\0';
            }

        }

        /// <summary>
        /// Bits of the Flag mask; each is a distinct power of two so they combine with OR.
        /// </summary>
        const int FLAG_USED = 0x1;
        const int FLAG_TYPE = 0x2;
        const int FLAG_LIMIT = 0x4;
        const int FLAG_DATE = 0x8;
        const int FLAG_TIME = 0x10;
        const int FLAG_WEEK = 0x20;
        const int FLAG_WEIGHT = 0x40;

        public int Flag
        {
            get
            {
                // Example: used, Discount Off and Use Date checked give 0x1 | 0x2 | 0x8 = 11.
                int flag = 0;

                if (chkUse.Checked)
                    flag |= FLAG_USED;

                if (rbDiscountOff.Checked)
                    flag |= FLAG_TYPE;

                if (chkUseLimit.Checked)
                    flag |= FLAG_LIMIT;

                if (chkUseDate.Checked)
                    flag |= FLAG_DATE;

                if (rbTime.Checked)
                    flag |= FLAG_TIME;

                if (chkUseWeight.Checked)
                    flag |= FLAG_WEIGHT;

                return flag;

            }
            set
            {
                chkUse.Checked = (value & FLAG_USED) > 0;
                rbDiscountOff.Checked = (value & FLAG_TYPE) > 0;
                // Both radios are set explicitly so that a mask without the type bit selects
                // Amount rather than leaving neither checked.
                rbDiscountAmt.Checked = !rbDiscountOff.Checked;
                chkUseLimit.Checked = (value & FLAG_LIMIT) > 0;
                chkUseDate.Checked = (value & FLAG_DATE) > 0;
                rbTime.Checked = (value & FLAG_TIME) > 0;
                rbRange.Checked = !rbTime.Checked;
                chkUseWeight.Checked = (value & FLAG_WEIGHT) > 0;

                // Called directly with null arguments to resync the discount boxes; the handler
                // never reads its sender.
                rbDiscount_CheckedChanged(null, null);


            }
        }

    }




}
