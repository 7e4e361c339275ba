using System;
using System.Windows.Forms;

namespace LS2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new main());
        }
    }
}
