namespace GalbeNex.WinTools
{
    /// <summary>
    /// 刷卡服务设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class SwipingCardForm : BaseSettingForm
    {
        public SwipingCardForm()
        {
            Text = "刷卡服务设置";
        }
    }
}
