namespace GalbeNex.WinTools
{
    /// <summary>
    /// 邮件中转服务设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class EmailRelayService : BaseSettingForm
    {
        public EmailRelayService()
        {
            Text = "邮件中转服务设置";
        }
    }
}
