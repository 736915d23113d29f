using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Holds one current state and its time. PrinterMonitorStatusLogDalModel has the same fields
    /// per change, plus a PrinterInfoId.
    /// </summary>
    public class PrinterMonitorStatusDalModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 打印机状态
        /// </summary>
        public int PrinterStatus { get; set; }

        /// <summary>
        /// 状态描述
        /// </summary>
        public string StatusDescription { get; set; }


        /// <summary>
        /// 最新状态时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }
}
