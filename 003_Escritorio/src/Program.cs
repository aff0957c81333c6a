using Escritorio.Forms.Login;
using System;
using System.Windows.Forms;

namespace Escritorio
{
    internal static class Program
    {
        /// <summary>
        /// The login form owns the message loop for the whole session: it stays hidden while the
        /// dashboard is open and shows again on a log-out.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmLogin());
        }
    }
}
