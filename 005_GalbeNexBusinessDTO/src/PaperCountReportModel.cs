namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机或复印机按纸张大小统计数据模型
    /// </summary>
    public class PaperCountReportModel: ReportCountBaseModel
    {
        /// <summary>
        /// 纸张类型
        /// </summary>
        public string PaperSize { get; set; }
    }
}
