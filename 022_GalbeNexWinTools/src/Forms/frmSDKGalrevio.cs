namespace GalbeNex.WinTools.Forms
{
    /// <summary>
    /// 奔图SDK设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class frmSDKGalrevio : BaseSettingForm
    {
        public frmSDKGalrevio()
        {
            Text = "奔图SDK设置";
        }
    }
}
