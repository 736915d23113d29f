namespace GalbeNex.WinTools
{
    /// <summary>
    /// 爱普生SDK设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class SDKEpsonForm : BaseSettingForm
    {
        public SDKEpsonForm()
        {
            Text = "爱普生SDK设置";
        }
    }
}
