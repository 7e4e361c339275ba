// STAND-IN for the label designer that LS2's Label > Label menu starts (labelApplication1.exe
// beside LS2.exe). The real designer is a separate program that cannot be had here; this window
// only says what it stands for.
using System;
using System.Drawing;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        Form f = new Form { Text = "Label designer (stand-in)", ClientSize = new Size(420, 120), StartPosition = FormStartPosition.CenterScreen };
        f.Controls.Add(new Label
        {
            Dock = DockStyle.Fill,
            TextAlign = ContentAlignment.MiddleCenter,
            Text = "This is a stand-in for the label designer.\nThe real label designer is not part of this build."
        });
        Application.Run(f);
    }
}
