namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Request to install a printer. No field is marked required, so every omitted int arrives as
    /// 0. PrinterBrand uses the 1, 2 and 3 codes listed on that property.
    /// </summary>
    public class InstallPrinterModel
    {
        /// <summary>
        /// 打印服务ID
        /// </summary>
        public int PrintServiceId { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 打印机型号
        /// </summary>
        public string Drive { get; set; }

        /// <summary>
        /// 打印机IP
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 是否彩色
        /// </summary>
        public int IsColor { get; set; }

        /// <summary>
        /// 是否双面
        /// </summary>
        public int IsDuplex { get; set; }

        /// <summary>
        /// 是否自动安装
        /// </summary>
        public int IsInstall { get; set; }

        /// <summary>
        /// 打印机品牌（1.利盟 2.惠普 3.理光）
        /// </summary>
        public int PrinterBrand { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        public int OperationUserId { get; set; }
    }
}
