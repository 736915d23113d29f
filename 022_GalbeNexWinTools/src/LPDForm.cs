namespace GalbeNex.WinTools
{
    /// <summary>
    /// LPD服务设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class LPDForm : BaseSettingForm
    {
        public LPDForm()
        {
            Text = "LPD服务设置";
        }
    }
}
