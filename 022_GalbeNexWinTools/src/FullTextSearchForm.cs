namespace GalbeNex.WinTools
{
    /// <summary>
    /// 全文检索服务设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class FullTextSearchForm : BaseSettingForm
    {
        public FullTextSearchForm()
        {
            Text = "全文检索服务设置";
        }
    }
}
