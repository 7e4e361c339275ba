/*
 * Shows a modal grid with one row per queued scale task and runs the tasks in order once the
 * window appears. execute fills the grid and blocks in ShowDialog, while the Shown handler calls
 * RunTask for each task on the UI thread. That handler writes OK or the error text into each row
 * and folds each result into allDone, which execute returns after the window closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LS2.Class
{
    /// <summary>
    /// Runs the queued tasks one after the other through the scale SDK and shows, for each, the
    /// scale, the task and its result. An uploaded PLU file is imported into the PLU table.
    /// </summary>
    public class communicationwindow : Form
    {
        private DataGridView dataGridView1;
        private Button button1;
        private Label label1;
        /// <summary>
        /// Row i of the grid belongs to tasks[i], because execute adds the rows in list order.
        /// </summary>
        readonly List<devicesitem> tasks = new List<devicesitem>();
        /// <summary>
        /// Starts true and is only and-ed with results, so a single failed task makes it false.
        /// </summary>
        bool allDone = true;

        public communicationwindow()
        {
            InitializeComponent();
        }

        /// <summary>Shows the window, runs every task in it and returns whether all succeeded.</summary>
        public bool execute(List<devicesitem> list)
        {
            tasks.Clear();
            tasks.AddRange(list);
            foreach (devicesitem t in tasks)
                dataGridView1.Rows.Add(t.Name, t.Caption, "");
            // Blocks until the user closes the window; the tasks run in the Shown handler
            // meanwhile.
            ShowDialog();
            return allDone;
        }

        /// <summary>Runs one task; returns "" when it succeeded, else the reason it failed.</summary>
        public static string RunTask(devicesitem task)
        {
            // The direction is taken from the first file alone and used for all three files.
            bool upload = PackageData.IsUpFile(task.Transactfile1);
            int code = 0;
            bool ran = false;
            foreach (string file in new[] { task.Transactfile1, task.Transactfile2, task.Transactfile3 })
            {
                if (string.IsNullOrEmpty(file))
                    continue;
                ran = true;
                code = QuanotraLs2Dll.AclasSDK_ExecTask((int)task.Mode, task.Host, task.Port, task.CommName, task.BaudRate,
                                                        (int)task.Command, upload ? 1 : 0, file);
                // Stops at the first failing file, so later files are not sent and code keeps that
                // error.
                if (code != 0)
                    break;
            }
            // A task with no files still runs its command once, sending with an empty file name.
            if (!ran)
                code = QuanotraLs2Dll.AclasSDK_ExecTask((int)task.Mode, task.Host, task.Port, task.CommName, task.BaudRate,
                                                        (int)task.Command, 0, "");
            if (code != 0)
                return QuanotraLs2Dll.ErrorText(code);
            if (upload && task.Command == QuanotraLs2Dll.tcmdname.upplu)
                new FieldItems("", 0, PackageData.PluFileImportFields, '\t').ImportFormText(task.Transactfile1, DataTypeOption.txt);
            return "";
        }

        private void communicationwindow_Shown(object sender, EventArgs e)
        {
            // Close stays disabled while tasks run, so the window cannot close before allDone is
            // final.
            button1.Enabled = false;
            for (int i = 0; i < tasks.Count; i++)
            {
                label1.Text = tasks[i].Name + " " + tasks[i].Caption;
                dataGridView1.Rows[i].Cells[2].Value = "...";
                // Lets the label and the "..." repaint before the SDK call blocks the UI thread.
                Application.DoEvents();
                string error = RunTask(tasks[i]);
                allDone &= error == "";
                dataGridView1.Rows[i].Cells[2].Value = error == "" ? Pub.systemstringdefine1.IndexOf("OK") : error;
                dataGridView1.Rows[i].DefaultCellStyle.ForeColor = error == "" ? Color.Black : Color.Red;
            }
            label1.Text = Pub.systemstringdefine1.IndexOf("Finished");
            button1.Enabled = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.button1 = new Button();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.Columns.Add("Device", "Device");
            this.dataGridView1.Columns.Add("Task", "Task");
            this.dataGridView1.Columns.Add("Result", "Result");
            this.dataGridView1.Columns[0].Width = 160;
            this.dataGridView1.Columns[1].Width = 180;
            this.dataGridView1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridView1.Location = new Point(8, 8);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(584, 300);
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.Location = new Point(8, 322);
            this.label1.Name = "label1";
            this.label1.Size = new Size(460, 20);
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.Location = new Point(497, 316);
            this.button1.Name = "button1";
            this.button1.Size = new Size(95, 30);
            this.button1.Text = "Close";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.ClientSize = new Size(600, 354);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.MinimizeBox = false;
            this.Name = "communicationwindow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Communication";
            this.Load += (s, e) => Pub.translate1.Execute(this);
            this.Shown += new EventHandler(this.communicationwindow_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
