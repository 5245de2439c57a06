/*
 * Starts the connectivity-test wizard. It configures log4net from the application's XML config,
 * enables visual styles, then runs the main form on a new Wizard.
 */
using System;
using System.Windows.Forms;

namespace RalbeTec.Tools.SqlConnectivityTest
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Views.MainForm(new Wizard()));
        }
    }
}
