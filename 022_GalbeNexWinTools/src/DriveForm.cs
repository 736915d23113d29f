namespace GalbeNex.WinTools
{
    /// <summary>
    /// 驱动服务设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class DriveForm : BaseSettingForm
    {
        public DriveForm()
        {
            Text = "驱动服务设置";
        }
    }
}
