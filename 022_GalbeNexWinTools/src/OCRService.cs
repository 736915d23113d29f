namespace GalbeNex.WinTools
{
    /// <summary>
    /// OCR服务设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class OCRService : BaseSettingForm
    {
        public OCRService()
        {
            Text = "OCR服务设置";
        }
    }
}
