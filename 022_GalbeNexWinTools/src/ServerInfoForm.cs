namespace GalbeNex.WinTools
{
    /// <summary>
    /// 服务器信息服务设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class ServerInfoForm : BaseSettingForm
    {
        public ServerInfoForm()
        {
            Text = "服务器信息服务设置";
        }
    }
}
