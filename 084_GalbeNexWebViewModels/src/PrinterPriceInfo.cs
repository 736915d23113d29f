/*
 * PrinterPriceInfo joins a printer with its print service and the price table assigned to it. It
 * copies the table's name and its five prices. PrinterPriceParam adds printer, service and
 * price-table filters to the paging parameters for listing those rows.
 */
namespace GalbeNex.Web.ViewModels
{
    public class PrinterPriceInfo
    {
        /// <summary>
        /// 打印机信息Id
        /// </summary>
        public int PrinterId { get; set; }
        /// <summary>
        /// Printer name and address, matched by the same-named filters in PrinterPriceParam.
        /// </summary>
        public string PrinterName { get; set; }
        public string PrinterAddress { get; set; }
        /// <summary>
        /// 打印服务Id
        /// </summary>
        public int PrintServiceId { get; set; }
        /// <summary>
        /// 打印服务名称
        /// </summary>
        public string PrintServiceName { get; set; }
        /// <summary>
        /// 打印服务信息地址
        /// </summary>
        public string PrintServiceAddress { get; set; }
        /// <summary>
        /// 关联表价格管理ID
        /// </summary>
        public int PriceInfoId { get; set; }
        /// <summary>
        /// Name of the price table that PriceInfoId refers to.
        /// </summary>
        public string PriceInfoName { get; set; }
        /// <summary>
        /// The prices are held as strings, like the matching fields of PriceInfo.
        /// </summary>
        public string PrintBlack { get; set; }
        public string PrintColor { get; set; }
        public string CopyBlack { get; set; }
        public string CopyColor { get; set; }
        public string Scan { get; set; }

    }


    public class PrinterPriceParam : PageParameter
    {
        public string PrinterName { get; set; }
        public string PrinterAddress { get; set; }
        /// <summary>
        /// 打印服务名称
        /// </summary>
        public string PrintServiceName { get; set; }
        /// <summary>
        /// 打印服务信息地址
        /// </summary>
        public string PrintServiceAddress { get; set; }
        /// <summary>
        /// 价格表名称
        /// </summary>
        public string PriceInfoName { get; set; }

    }
}
