namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机告警数据模型
    /// </summary>
    public class PrinterAlertModel
    {
        /// <summary>
        /// 打印机Id
        /// </summary>
        public int PrinterId { get; set; }
        /// <summary>
        /// 警告代码
        /// </summary>
        public int prtAlertCode { get; set; }
        /// <summary>
        /// 当前告警的描述
        /// </summary>
        public string prtAlertDescription { get; set; }
        /// <summary>
        /// 这个警告的介质拆分
        /// </summary>
        public int prtAlertGroup { get; set; }
        /// <summary>
        /// 组索引
        /// </summary>
        public int prtAlertGroupIndex { get; set; }
        /// <summary>
        /// 这个特定警告的索引
        /// </summary>
        public int prtAlertIndex { get; set; }
        /// <summary>
        /// 意味着有问题的模块
        /// </summary>
        public int prtAlertLocation { get; set; }
        /// <summary>
        /// 警告的严重性级别
        /// </summary>
        public int prtAlertSeverityLevel { get; set; }
        /// <summary>
        /// 当前警告的状态
        /// </summary>
        public string prtAlertTime { get; set; }
        /// <summary>
        /// 警告的训练水平
        /// </summary>
        public int prtAlertTraningLevel { get; set; }
    }
}
