using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// 打印机核心状态更改日志
    /// </summary>
    public class PrinterMonitorStatusLogDalModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 打印 ID
        /// </summary>
        public int PrinterInfoId { get; set; }

        /// <summary>
        /// 打印机状态
        /// </summary>
        public int PrinterStatus { get; set; }

        /// <summary>
        /// 状态描述
        /// </summary>
        public string StatusDescription { get; set; }


        /// <summary>
        /// 状态时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
