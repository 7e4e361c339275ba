/*
 * Edits a multiline text in a modal dialog whose OK and Cancel buttons close it with that result.
 * LMessage reads and writes the text box and never stores null, and Lines and Totallen are worked
 * out from the text on each read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>
    /// Edits a PLU's sale message or ingredient text (LMessage) and reports its number of lines
    /// and total length; the callers store it.
    /// </summary>
    public class Salemessage : Form
    {
        private TextBox textBox1;
        private Button button1;
        private Button button2;
        public string LFCode = "";

        public Salemessage()
        {
            InitializeComponent();
        }

        public string LMessage
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value ?? ""; }
        }

        public int Lines
        {
            // Trailing line breaks are dropped before counting. "a\r\nb\r\n" gives 2, and text
            // made only of line breaks gives 0.
            get { return LMessage.TrimEnd('\r', '\n') == "" ? 0 : LMessage.TrimEnd('\r', '\n').Split('\n').Length; }
        }

        public int Totallen
        {
            // Counts every character, line breaks included: "a\r\nb" is 4.
            get { return LMessage.Length; }
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            this.textBox1.AcceptsReturn = true;
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox1.Location = new Point(8, 8);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new Size(384, 200);
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(236, 216);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "OK";
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(317, 216);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.Text = "Cancel";
            this.CancelButton = this.button2;
            this.ClientSize = new Size(400, 250);
            this.Controls.AddRange(new Control[] { this.textBox1, this.button1, this.button2 });
            this.Name = "Salemessage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Message";
            this.Load += (s, e) => Pub.translate1.Execute(this);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
