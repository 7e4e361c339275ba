/*
 * Keeps the automatic PLU send setting in the AutoSend section of system.ini and drives a timer
 * from it. ApplySetting reads the values back into the controls and the timer. It runs at
 * construction, after OK writes the controls out, and on Cancel to drop unsaved control edits.
 * Each tick rebuilds the PLU file once and sends it to each scale in the device list in turn,
 * logging every result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>
    /// Automatic PLU send: on or off and its interval in minutes, kept in system.ini ([AutoSend]).
    /// While on, the one instance main keeps sends the PLU data to every scale of the machine list
    /// at that interval, through the same task code as Send Data and with no window. It is built
    /// before main sets the connection string, so it reads the database only when it sends.
    /// </summary>
    public class PLUautosetting : Form
    {
        private CheckBox enabledcheck;
        private Label label1;
        private NumericUpDown intervaledt;
        private Button button1;
        private Button button2;
        private Timer timer1;

        public PLUautosetting()
        {
            InitializeComponent();
            ApplySetting();
        }

        void ApplySetting()
        {
            inifiles ini = new inifiles(Pub.SystemIni);
            int minutes;
            // A missing, non-numeric or below-1 interval becomes 10, so "0" gives 10.
            if (!int.TryParse(ini.IniReadValue("AutoSend", "Interval", "10"), out minutes) || minutes < 1)
                minutes = 10;
            intervaledt.Value = Math.Min(minutes, (int)intervaledt.Maximum);
            enabledcheck.Checked = ini.IniReadValue("AutoSend", "Enabled", "0") == "1";
            // Minutes are converted to milliseconds: 10 gives 600000.
            timer1.Interval = minutes * 60000;
            timer1.Enabled = enabledcheck.Checked;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            inifiles ini = new inifiles(Pub.SystemIni);
            ini.IniWriteValue("AutoSend", "Enabled", enabledcheck.Checked ? "1" : "0");
            ini.IniWriteValue("AutoSend", "Interval", ((int)intervaledt.Value).ToString());
            ApplySetting();
            DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Reloading the saved values keeps cancelled edits from showing the next time the
            // dialog opens.
            ApplySetting();
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>Sends the PLU data to every listed scale, as Send Data's PLU task does.</summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Pub.RefreshDevice();
            // The file is built once per tick and shared by all scales.
            string file = new PackageData().ExecuteDownFile(QuanotraLs2Dll.tcmdname.upplu, null);
            foreach (devicesitem scale in Pub.device1)
            {
                // A new devicesitem is made for each scale and set up from it, and only that new
                // item receives the command and file.
                devicesitem task = new devicesitem(scale.MachineId);
                task.Assign(scale);
                task.Command = QuanotraLs2Dll.tcmdname.upplu;
                task.Transactfile1 = file;
                string error = communicationwindow.RunTask(task);
                // An empty error string counts as success. A returned error is only logged and the
                // loop goes on to the next scale.
                Console.WriteLine(DateTime.Now + " PLU send to " + task.Name + ": " + (error == "" ? "OK" : error));
            }
        }

        private void InitializeComponent()
        {
            this.enabledcheck = new CheckBox();
            this.label1 = new Label();
            this.intervaledt = new NumericUpDown();
            this.button1 = new Button();
            this.button2 = new Button();
            this.timer1 = new Timer();
            ((System.ComponentModel.ISupportInitialize)(this.intervaledt)).BeginInit();
            this.SuspendLayout();
            this.enabledcheck.Location = new Point(15, 15);
            this.enabledcheck.Name = "enabledcheck";
            this.enabledcheck.Size = new Size(280, 22);
            this.enabledcheck.Text = "Send the PLU data to every scale automatically";
            this.label1.Location = new Point(15, 50);
            this.label1.Name = "label1";
            this.label1.Size = new Size(150, 20);
            this.label1.Text = "Interval (minutes)";
            this.intervaledt.Location = new Point(170, 47);
            this.intervaledt.Maximum = 1440;
            this.intervaledt.Minimum = 1;
            this.intervaledt.Name = "intervaledt";
            this.intervaledt.Size = new Size(80, 21);
            this.intervaledt.Value = 10;
            this.button1.Location = new Point(139, 85);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "OK";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(220, 85);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.Text = "Cancel";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.AcceptButton = this.button1;
            this.ClientSize = new Size(310, 122);
            this.Controls.AddRange(new Control[] { this.enabledcheck, this.label1, this.intervaledt, this.button1, this.button2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PLUautosetting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PLU auto send";
            this.Load += (s, e) => Pub.translate1.Execute(this);
            ((System.ComponentModel.ISupportInitialize)(this.intervaledt)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
