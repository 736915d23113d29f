namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Live status row for one monitored printer. Offline is 99, outside the 0 to 8 run of the
    /// other codes, so any range check must allow it. This brand list adds 10 and 11 to the 0 to 9
    /// listed in the usage-ratio types.
    /// </summary>
    public class VMPrinterStatusMonitorInfo
    {
        /// <summary>
        /// MonitorPrinterInfo Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// PrintService Id
        /// </summary>
        public int PrintServiceId { get; set; }
        /// <summary>
        /// PrintService99 Name
        /// </summary>
        public string PrintServiceName { get; set; }
        /// <summary>
        /// PrintService99 Address
        /// </summary>
        public string PrintServiceAddress { get; set; }
        /// <summary>
        /// PrinterName
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// PrinterAddress
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// IsColor and IsDuplex are int flags, not bools.
        /// </summary>
        public int IsColor { get; set; }
        public int IsDuplex { get; set; }
        /// <summary>
        /// PrinterType
        /// </summary>
        public int PrinterType { get; set; }
        /// <summary>
        /// 打印机品牌
        /// 0：全部，1：DradeVio，2：Toshiba，3：RALVIRIX，4：SHARP，5：LEXMARK，6：OKI，7：Dell，8：Canon，9：Samsung；10：SatoScale；11：Other
        /// </summary>
        public int PrinterBrand { get; set; }
        /// <summary>
        /// 关联CardMache Tb CardMachineId
        /// </summary>
        public int? CardMachineId { get; set; }
        /// <summary>
        /// 设备序列号
        /// </summary>
        public string CardMachineSerialNo { get; set; }
        /// <summary>
        /// 状态
        /// 0：Online，1：Sleep，2：OnLinePrintling，3：Warming，4：Stoping，5：Error，6：Unknow，
        ///        7：InitPrint，8：ChangePrintList，99：Offline
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 打印机状态说明
        /// </summary>
        public string StatusDescription { get; set; }
    }

    /// <summary>
    /// Paged status search. PrinterBrand 0 is the listed "all brands" code and also the default.
    /// </summary>
    public class VMPrinterStatusSearchParam : PageParameter
    {
        public string PrintServiceName { get; set; }
        public string PrintServiceAddress { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public int PrinterBrand { get; set; }
    }
}
