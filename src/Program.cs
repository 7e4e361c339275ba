using System;
using System.Windows.Forms;

namespace LS2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            main form = new main();
            // A cancelled login closes the main window in its Load; Mono has disposed it by the
            // time Run goes on to show it, which ends the program as the login meant.
            try { Application.Run(form); }
            catch (ObjectDisposedException) when (form.IsDisposed) { }
        }
    }
}
