using System;
using System.Windows.Forms;

namespace GalbeNex.Update
{
    static class Program
    {
        /// <summary>
        /// WinTools starts this with two arguments: the unzipped package folder and the install folder.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
