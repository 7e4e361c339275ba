/*
 * Checks the entered name and password by counting matching rows. A count of "1" stores the
 * trimmed name in Pub.UserName and closes the dialog with OK. Otherwise a translated message is
 * shown and the password box is emptied for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LS2.Class
{
    /// <summary>
    /// The login before the main window: the name and password must be a pair of the users table.
    /// A wrong pair is refused with a message and the window stays; Cancel ends the program.
    /// </summary>
    public class Login : Form
    {
        private Label label1;
        private Label label2;
        private TextBox UserNameedt;
        private TextBox Passwordedt;
        private Button button1;
        private Button button2;

        public Login()
        {
            InitializeComponent();
        }

        /// <summary>Whether name and password are a pair of the users table.</summary>
        public static bool Check(string name, string password)
        {
            // GetStr returns the count as text. A failed query gives "", and two or more matching
            // rows give a higher count, so both are refused.
            return new DbClass().GetStr("select count(*) from users where UserName=@p0 and Password=@p1", name, password) == "1";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (Check(UserNameedt.Text.Trim(), Passwordedt.Text))
            {
                Pub.UserName = UserNameedt.Text.Trim();
                DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show(Pub.translate1.GetMsg("LoginFailed"), Pub.translate1.GetMsg("MessageBoxTitle"));
            Passwordedt.Text = "";
            Passwordedt.Focus();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.UserNameedt = new TextBox();
            this.Passwordedt = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 20);
            this.label1.Text = "User name";
            this.label2.Location = new Point(20, 56);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 20);
            this.label2.Text = "Password";
            this.UserNameedt.Location = new Point(115, 20);
            this.UserNameedt.Name = "UserNameedt";
            this.UserNameedt.Size = new Size(160, 21);
            this.UserNameedt.TabIndex = 0;
            this.Passwordedt.Location = new Point(115, 53);
            this.Passwordedt.Name = "Passwordedt";
            this.Passwordedt.PasswordChar = '*';
            this.Passwordedt.Size = new Size(160, 21);
            this.Passwordedt.TabIndex = 1;
            this.button1.Location = new Point(115, 92);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 27);
            this.button1.TabIndex = 2;
            this.button1.Text = "OK";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(200, 92);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 27);
            this.button2.TabIndex = 3;
            this.button2.Text = "Cancel";
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(300, 135);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.UserNameedt, this.Passwordedt, this.button1, this.button2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += (s, e) => Pub.translate1.Execute(this);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
