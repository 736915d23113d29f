namespace GalbeNex.WinTools
{
    /// <summary>
    /// SDK设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class SDKRalvirixForm : BaseSettingForm
    {
        public SDKRalvirixForm()
        {
            Text = "SDK设置";
        }
    }
}
