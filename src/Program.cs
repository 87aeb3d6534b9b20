using System;
using System.Windows.Forms;
using Facilities.classes;

namespace PelvoVo
{
    internal static class Program
    {
        /// <summary>Signs in through Login and runs the main window.</summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login.Entra();
            Application.Run(new MainWindow());
        }
    }
}
