namespace GalbeNex.WinTools
{
    /// <summary>
    /// 日志服务设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class LogServiceForm : BaseSettingForm
    {
        public LogServiceForm()
        {
            Text = "日志服务设置";
        }
    }
}
