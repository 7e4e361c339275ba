/*
 * Reports a long job's progress while the job runs on the same thread. execute shows the window
 * without blocking. The job then calls OnShowPosition repeatedly, which updates the bar, pumps
 * messages so a Stop click can run, and passes the stop request back through isTerminal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>A window that shows how far a long job is and lets the user stop it.</summary>
    public class Progress : Form
    {
        private Label label1;
        private ProgressBar progressBar1;
        private Button button1;
        bool stopped;

        public Progress()
        {
            InitializeComponent();
        }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Message
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }

        /// <summary>Shows the window and returns at once; the job reports to OnShowPosition.</summary>
        public void execute()
        {
            // Clears a stop left over from an earlier run.
            stopped = false;
            Show();
            Application.DoEvents();
        }

        public void OnShowPosition(int position, int max, ref bool isTerminal)
        {
            // Max is raised to at least 1 and position is clamped into range: position 15 of max
            // 10 shows 10, and max 0 gives a bar of 1.
            progressBar1.Maximum = Math.Max(1, max);
            progressBar1.Value = Math.Min(progressBar1.Maximum, Math.Max(0, position));
            Application.DoEvents();
            isTerminal = stopped;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            stopped = true;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.progressBar1 = new ProgressBar();
            this.button1 = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(356, 20);
            this.progressBar1.Location = new Point(12, 38);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(356, 22);
            this.button1.Location = new Point(293, 70);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "Stop";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.ClientSize = new Size(380, 105);
            this.Controls.AddRange(new Control[] { this.label1, this.progressBar1, this.button1 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Progress";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += (s, e) => Pub.translate1.Execute(this);
            this.ResumeLayout(false);
        }
    }
}
