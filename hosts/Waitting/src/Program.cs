using System;
using System.Drawing;
using System.Windows.Forms;

namespace Waitting
{
    /// <summary>
    /// The print client's wait window: a small window on top of the others, shown until the client ends the process.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form form = new Form
            {
                Text = "TORTALIN",
                ClientSize = new Size(260, 70),
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen,
                ControlBox = false,
                TopMost = true,
                ShowInTaskbar = false
            };
            form.Controls.Add(new Label { Text = "正在处理，请稍候……", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Application.Run(form);
        }
    }
}
