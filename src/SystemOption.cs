/*
 * Lists the languages that translate.LanguageFiles returns in a modal list box and returns the id
 * of the one chosen. Each item is captioned by the Name key of the Language section in that
 * language's file, with the id passed as the default. Execute preselects the current language.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>Lets the user choose the program's language from the files in Language/.</summary>
    public class SystemOption : Form
    {
        private Label label1;
        private ListBox listBox1;
        private Button button1;
        private Button button2;
        /// <summary>
        /// Runs parallel to listBox1.Items: ids[i] is the id of item i, so an index maps back to
        /// its language.
        /// </summary>
        readonly List<int> ids = new List<int>();

        public SystemOption()
        {
            InitializeComponent();
        }

        /// <summary>Returns the chosen language's id, or -1 when cancelled.</summary>
        public int Execute(int currentLanguageId)
        {
            foreach (KeyValuePair<int, string> lang in translate.LanguageFiles())
            {
                ids.Add(lang.Key);
                listBox1.Items.Add(new inifiles(lang.Value).IniReadValue("Language", "Name", lang.Key.ToString()));
            }
            // An id that is not in the list gives -1, which leaves nothing selected; OK then
            // returns -1 as well.
            listBox1.SelectedIndex = ids.IndexOf(currentLanguageId);
            if (ShowDialog() != DialogResult.OK || listBox1.SelectedIndex < 0)
                return -1;
            return ids[listBox1.SelectedIndex];
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.listBox1 = new ListBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(240, 20);
            this.label1.Text = "Language";
            this.listBox1.Location = new Point(12, 32);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(240, 110);
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(96, 152);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "OK";
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(177, 152);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.Text = "Cancel";
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(264, 188);
            this.Controls.AddRange(new Control[] { this.label1, this.listBox1, this.button1, this.button2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemOption";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Option";
            this.Load += (s, e) => Pub.translate1.Execute(this);
            this.ResumeLayout(false);
        }
    }
}
