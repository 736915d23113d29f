namespace GalbeNex.WinTools
{
    /// <summary>
    /// 京瓷SDK设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class SDKKyoceraForm : BaseSettingForm
    {
        public SDKKyoceraForm()
        {
            Text = "京瓷SDK设置";
        }
    }
}
