namespace GalbeNex.WinTools
{
    /// <summary>
    /// 监控服务设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class MonitorForm : BaseSettingForm
    {
        public MonitorForm()
        {
            Text = "监控服务设置";
        }
    }
}
