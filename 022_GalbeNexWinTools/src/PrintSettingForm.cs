namespace GalbeNex.WinTools
{
    /// <summary>
    /// 打印服务设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class PrintSettingForm : BaseSettingForm
    {
        public PrintSettingForm()
        {
            Text = "打印服务设置";
        }
    }
}
