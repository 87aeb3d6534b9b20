using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Facilities.classes;

namespace PelvoVo
{
    internal static class Program
    {
        /// <summary>Signs in through Login and runs the main window, in the Brazilian culture whatever the machine's.</summary>
        [STAThread]
        private static void Main()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture =
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login.Entra();
            Application.Run(new MainWindow());
        }
    }
}
