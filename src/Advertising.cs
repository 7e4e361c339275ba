/*
 * Manages the picture folder through a list, a preview and three buttons. RefreshList reloads the
 * names pictureManagers finds there; it runs once on Load, after the captions are translated, and
 * again after each Add or Delete. Selecting a name previews that file. Add copies the chosen file
 * into the folder, overwriting one of the same name. Delete removes the selected file after a
 * translated Yes/No question.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LS2.Class;

namespace LS2
{
    /// <summary>
    /// The pictures kept in the picture folder beside LS2.exe, which the scales' picture download
    /// sends: Add copies a chosen image there, Delete removes the chosen one.
    /// </summary>
    public class Advertising : Form
    {
        private ListBox listBox1;
        private PictureBox pictureBox1;
        private Panel panel1;
        private Button button1, button2, button3;
        private OpenFileDialog openFileDialog1;
        readonly pictureManagers pictures = new pictureManagers();

        public Advertising()
        {
            InitializeComponent();
        }

        void RefreshList()
        {
            pictures.Load();
            listBox1.Items.Clear();
            foreach (pictureitem p in pictures)
                listBox1.Items.Add(p.Picname);
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The previous preview is disposed before it is replaced, so each change of selection
            // releases the bitmap it showed.
            if (pictureBox1.Image != null)
                pictureBox1.Image.Dispose();
            pictureBox1.Image = null;
            if (listBox1.SelectedItem == null)
                return;
            try
            {
                // The image is copied into a new Bitmap so it stays usable after the stream
                // closes. A file that cannot be read as an image throws ArgumentException, which
                // leaves the preview empty.
                using (FileStream f = File.OpenRead(Path.Combine(pictureManagers.Folder, listBox1.SelectedItem.ToString())))
                    pictureBox1.Image = new Bitmap(Image.FromStream(f));
            }
            catch (ArgumentException)
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            Directory.CreateDirectory(pictureManagers.Folder);
            File.Copy(openFileDialog1.FileName, Path.Combine(pictureManagers.Folder, Path.GetFileName(openFileDialog1.FileName)), true);
            RefreshList();
            listBox1.SelectedItem = Path.GetFileName(openFileDialog1.FileName);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null)
                return;
            if (MessageBox.Show(Pub.translate1.GetMsg("DelAsAsk"), Pub.translate1.GetMsg("MessageBoxTitle"), MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            string file = Path.Combine(pictureManagers.Folder, listBox1.SelectedItem.ToString());
            // Clearing the selection first empties the preview, so the picture being deleted is
            // not left on screen.
            listBox1.SelectedIndex = -1;
            File.Delete(file);
            RefreshList();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.listBox1 = new ListBox();
            this.pictureBox1 = new PictureBox();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.SuspendLayout();
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 34;
            this.panel1.Name = "panel1";
            Button[] buttons = { button1, button2, button3 };
            string[] texts = { "Add", "Delete", "Close" };
            EventHandler[] clicks = { button1_Click, button2_Click, button3_Click };
            for (int i = 0; i < 3; i++)
            {
                buttons[i].Location = new Point(4 + i * 84, 4);
                buttons[i].Name = "button" + (i + 1);
                buttons[i].Size = new Size(80, 26);
                buttons[i].Text = texts[i];
                buttons[i].Click += clicks[i];
                this.panel1.Controls.Add(buttons[i]);
            }
            this.listBox1.Dock = DockStyle.Left;
            this.listBox1.Name = "listBox1";
            this.listBox1.Width = 220;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.openFileDialog1.Filter = "Pictures (*.bmp;*.jpg;*.png)|*.bmp;*.jpg;*.jpeg;*.png";
            this.ClientSize = new Size(640, 420);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel1);
            this.Name = "Advertising";
            this.Text = "Advertising";
            this.Load += (s, e) => { Pub.translate1.Execute(this); RefreshList(); };
            this.ResumeLayout(false);
        }
    }
}
