using System;
using System.Windows.Forms;
using CloudOfficeInstallTool.mdiMain;

namespace CloudOfficeInstallTool
{
    static class Program
    {
        /// <summary>Shows the main form; the arguments, when given, fill in the device IP, the SDK server IP, the administrator password and an IWS file.</summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
