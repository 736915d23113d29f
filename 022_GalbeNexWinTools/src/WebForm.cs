namespace GalbeNex.WinTools
{
    /// <summary>
    /// WEB服务设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class WebForm : BaseSettingForm
    {
        public WebForm()
        {
            Text = "WEB服务设置";
        }
    }
}
