using System.Windows.Forms;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// Base of the per-service settings forms: MainForm loads the settings, hands over the row and
    /// shows the form as a dialog; OK means saved.
    /// </summary>
    public class BaseSettingForm : Form
    {
        /// <summary>
        /// 当前设置的服务
        /// </summary>
        public ShowInfoModel ShowInfo { get; set; }

        /// <summary>
        /// 读取配置到界面
        /// </summary>
        public virtual void LoadCongfigSetting()
        {
        }
    }
}
