using System;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Paged usage-ratio search. PrinterBrand 0 is the listed "all brands" code and also the int
    /// default, so leaving the field unset filters nothing by brand.
    /// </summary>
    public class VMPrinterUseRatioPageParam : PageParameter
    {
        /// <summary>
        /// 开始月份
        /// </summary>
        public DateTime? BeginMonth { get; set; }
        /// <summary>
        /// 结束月份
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
        /// 打印机品牌 0：全部，1：DradeVio，2：Toshiba，3：RALVIRIX，4：SHARP，5：LEXMARK, 6：OKI，7：Dell，8：Canon，9：Samsung
        /// </summary>
        public int PrinterBrand { get; set; }

    }
    /// <summary>
    /// 纸张使用比Model
    /// </summary>
    public class VMPrinterUseRatioModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 报表日期
        /// </summary>
        public string ReportData { 
            // Get-only and built from ReportYear and ReportMonth without zero padding, so month 3
            // gives "-3" and not "-03". Sorted as text, month 10 then comes before month 2. A
            // value sent by a client is ignored.
            get { return string.Format("{0}-{1}", ReportYear, ReportMonth); }  }
        /// <summary>
        /// 报表年
        /// </summary>
        public int ReportYear { get; set; }
        /// <summary>
        /// 报表月
        /// </summary>
        public int ReportMonth { get; set; }
        /// <summary>
        /// 打印机信息ID
        /// </summary>
        public int PrinterInfoId { get; set; }
        /// <summary>
        /// 打印机信息名称
        /// </summary>
        public string PrinterInfoName { get; set; }
        /// <summary>
        /// 打印机信息地址
        /// </summary>
        public string PrinterInfoAddress { get; set; }
        /// <summary>
        /// 打印机品牌
        /// 0：全部，1：DradeVio，2：Toshiba，3：RALVIRIX，4：SHARP，5：LEXMARK, 6：OKI，7：Dell，8：Canon，9：Samsung
        /// </summary>
        public int PrinterBrand { get; set; }

        /// <summary>
        /// 打印服务ID
        /// </summary>
        public int PrintServiceId { get; set; }
        /// <summary>
        /// 打印服务名称
        /// </summary>
        public string PrintServiceName { get; set; }
        /// <summary>
        /// 打印服务地址
        /// </summary>
        public string PrintServiceAddress { get; set; }

        /// <summary>
        /// 打印机每分钟打印速度
        /// </summary>
        public int PrintSpeed { get; set; }
        /// <summary>
        /// 总应打印份数
        /// 实际打印份数*数据长度，再乘以60minutes/h除以每月的小时数
        /// </summary>
        public int PrintCount { get; set; }

        /// <summary>
        /// 打印机使用比
        /// 打印纸张除以总应打印份数，单位是%
        /// </summary>
        public float UseRatio { get; set; }


    }
}
