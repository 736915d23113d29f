namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Status 0 is idle. IsError and IsUnknownError are independent flags, so both may be set.
    /// </summary>
    public class PrinterMonitorStatusModel
    {
        /// <summary>
        /// 状态 0为空闲
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 错误
        /// </summary>
        public string Error { get; set; }
        /// <summary>
        /// 是否错误
        /// </summary>
        public bool IsError { get; set; }
        /// <summary>
        /// 是否是未知错误
        /// </summary>
        public bool IsUnknownError { get; set; }
    }
}
