namespace GalbeNex.WinTools
{
    /// <summary>
    /// 三星SDK设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class SDKSamsungForm : BaseSettingForm
    {
        public SDKSamsungForm()
        {
            Text = "三星SDK设置";
        }
    }
}
