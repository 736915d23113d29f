using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机或复印机按月统计数据模型
    /// </summary>
    public class PrinterCountReportModel : ReportCountBaseModel  
    {
        /// <summary>
        /// 打印机Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 打印机IP
        /// </summary>        
        public string Ip { get; set; }

        /// <summary>
        /// 打印机品牌（0：全部 1.利盟 2.惠普 3.理光 4.利加 5.夏普）
        /// </summary>       
        public int PrinterBrand { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 对应打印纸的类型
        /// </summary>
        public List<PaperCountReportModel> PaperCounts { get; set; }

    }
}
