namespace GalbeNex.WinTools
{
    /// <summary>
    /// 新都SDK设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class SDKSindohForm : BaseSettingForm
    {
        public SDKSindohForm()
        {
            Text = "新都SDK设置";
        }
    }
}
