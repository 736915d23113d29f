namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Report auto-send switch. 1 means on and 2 means off, so 0 matches neither.
    /// </summary>
    public class ReportSendConfigModel
    {
        /// <summary>
        /// 报表是否自动发送(1-开启，2-关闭）
        /// </summary>
        public int IsAutoSend { get; set; }

        /// <summary>
        /// 操作人编号
        /// </summary>
        public int OperationId { get; set; }
    }
}
