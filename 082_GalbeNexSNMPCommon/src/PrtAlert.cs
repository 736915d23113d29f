using GalbeNex.Business.Enums;

namespace GalbeNex.SNMP.Common
{
    /// <summary>
    /// 打印机告警信息
    /// </summary>
    public class PrtAlert
    {
        /// <summary>
        /// alert table index
        /// </summary>
        public int prtAlertIndex { get; set; }

        /// <summary>
        /// 告警级别
        /// </summary>
        public AlertSeverityLevel prtAlertSeverityLevel { get; set; }

        /// <summary>
        /// 告警分类
        /// </summary>
        public AlertTraningLevel prtAlertTraningLevel { get; set; }

        /// <summary>
        /// 告警分组
        /// </summary>
        public AlertGroup prtAlertGroup { get; set; }

        /// <summary>
        /// 告警组索引
        /// </summary>
        public int prtAlertGroupIndex { get; set; }

        /// <summary>
        /// text描述,打印机类型确定代表哪里出现问题
        /// </summary>
        public int prtAlertLocation { get; set; }

        /// <summary>
        /// text描述,告警具体类型
        /// </summary>
        public AlertCode prtAlertCode { get; set; }

        /// <summary>
        /// 告警原因
        /// </summary>
        public string prtAlertDescription { get; set; }

        /// <summary>
        /// 告警时间，since Epoch time
        /// </summary>
        public string prtAlertTime { get; set; }
    }
}
