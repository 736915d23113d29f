namespace GalbeNex.WinTools
{
    /// <summary>
    /// 富士施乐SDK设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class SDKFujiXeroxForm : BaseSettingForm
    {
        public SDKFujiXeroxForm()
        {
            Text = "富士施乐SDK设置";
        }
    }
}
