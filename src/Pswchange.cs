/*
 * button1_Click runs three checks in order, and the first failure sets a message key. The failures
 * are a wrong old password, new entries that differ, or an update that changed no row. Any key is
 * shown translated and the dialog stays open. Otherwise success is shown and the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>
    /// Changes the logged-in user's password: the old one must be right and the new one typed
    /// the same twice.
    /// </summary>
    public class Pswchange : Form
    {
        private Label label1, label2, label3;
        private TextBox oldedt, newedt, confirmedt;
        private Button button1, button2;

        public Pswchange()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string msg = null;
            // The old password is checked against the logged-in user in Pub.UserName, the same
            // user the update targets.
            if (!Login.Check(Pub.UserName, oldedt.Text))
                msg = "WrongPassword";
            else if (newedt.Text != confirmedt.Text)
                msg = "PasswordsDiffer";
            else if (new DbClass().PostRows("update users set Password=@p0 where UserName=@p1", newedt.Text, Pub.UserName) <= 0)
                msg = "1";
            if (msg != null)
            {
                MessageBox.Show(Pub.translate1.GetMsg(msg), Pub.translate1.GetMsg("MessageBoxTitle"));
                return;
            }
            // Reached only when all three checks pass.
            MessageBox.Show(Pub.translate1.GetMsg("PasswordChanged"), Pub.translate1.GetMsg("MessageBoxTitle"));
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.oldedt = new TextBox();
            this.newedt = new TextBox();
            this.confirmedt = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            Label[] labels = { label1, label2, label3 };
            TextBox[] edits = { oldedt, newedt, confirmedt };
            string[] texts = { "Old password", "New password", "New password again" };
            string[] names = { "oldedt", "newedt", "confirmedt" };
            for (int i = 0; i < 3; i++)
            {
                labels[i].Location = new Point(15, 23 + i * 32);
                labels[i].Name = "label" + (i + 1);
                labels[i].Size = new Size(130, 20);
                labels[i].Text = texts[i];
                edits[i].Location = new Point(150, 20 + i * 32);
                edits[i].Name = names[i];
                edits[i].PasswordChar = '*';
                edits[i].Size = new Size(160, 21);
                edits[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(edits[i]);
            }
            this.button1.Location = new Point(150, 122);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 27);
            this.button1.TabIndex = 3;
            this.button1.Text = "OK";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(235, 122);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 27);
            this.button2.TabIndex = 4;
            this.button2.Text = "Cancel";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.AcceptButton = this.button1;
            this.ClientSize = new Size(330, 165);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Name = "Pswchange";
            this.Text = "Change password";
            this.Load += (s, e) => Pub.translate1.Execute(this);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
