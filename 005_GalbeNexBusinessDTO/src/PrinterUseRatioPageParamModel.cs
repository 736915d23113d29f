using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Paging filter for printer use-ratio rows. Result rows carry only ReportYear and ReportMonth,
    /// so the day and time parts of BeginMonth and EndMonth match no result field.
    /// </summary>
    public class PrinterUseRatioPageParamModel : PageDataParamModel
    {
        /// <summary>
        /// 日志月份起始
        /// </summary>
        public DateTime? BeginMonth { get; set; }

        /// <summary>
        /// 日志月份终止
        /// </summary>
        public DateTime? EndMonth { get; set; }
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterInfoName { get; set; } 
        /// <summary>
        /// 打印机IP地址
        /// </summary>
        public string PrinterInfoAddress { get; set; } 
        /// <summary>
        /// 打印服务名称
        /// </summary>
        public string PrintServiceName { get; set; } 
        /// <summary>
        /// 打印服务IP地址
        /// </summary>
        public string PrintServiceAddress { get; set; }

        /// <summary>
        /// 品牌打印机
        /// </summary>
        public int? PrinterBrand { get; set; }
    }
}
