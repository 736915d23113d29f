namespace GalbeNex.WinTools
{
    /// <summary>
    /// 文件备份服务设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class FileBackupForm : BaseSettingForm
    {
        public FileBackupForm()
        {
            Text = "文件备份服务设置";
        }
    }
}
