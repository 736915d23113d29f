using System.Drawing;
using System.Windows.Forms;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// 日志设置
    /// </summary>
    public class LogSettingForm : Form
    {
        public LogSettingForm()
        {
            ClientSize = new Size(300, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "日志设置";
        }
    }
}
