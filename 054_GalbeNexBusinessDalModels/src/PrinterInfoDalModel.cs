namespace GalbeNex.Business.DalModels
{
	/// <summary>
	/// ServiceName and ServiceIP are carried beside PrintServiceId so the service can be shown
	/// without a lookup. CardMachineId, CardParseId and PriceInfo_Id are nullable, so a printer may
	/// have no reader, parse rule or price set. DriverId is not nullable, so when it is not set it
	/// reads zero. IsColor, IsDuplex, IsSecret, IsPrivateRaw, IsEnabledFilter and IsInstall are int
	/// flags, not bool. PrinterBrand is an int code.
	/// </summary>
	public class PrinterInfoDalModel
	{
		/// <summary>
		/// ID
		/// </summary>
		public int Id { get; set; }
        

		/// <summary>
		/// 打印服务ID
		/// </summary>
		public int PrintServiceId { get; set; }
        
        /// <summary>
        /// 服务名称
        /// </summary>
        public string ServiceName { get; set; }

        /// <summary>
        /// 服务IP
        /// </summary>
        public string ServiceIP { get; set; }
		/// <summary>
		/// 打印机名称
		/// </summary>
		public string Name { get; set; }
        

		/// <summary>
		/// 打印驱动
		/// </summary>
		public string Drive { get; set; }
        

		/// <summary>
		/// 物理地址
		/// </summary>
		public string Address { get; set; }
        

		/// <summary>
		/// 是否彩色打印机
		/// </summary>
		public int IsColor { get; set; }
        

		/// <summary>
		/// 是否支持双面
		/// </summary>
		public int IsDuplex { get; set; }
        

		/// <summary>
		/// 打印机类型
		/// </summary>
		public int PrinterType { get; set; }
        

		/// <summary>
		/// 是否保密
		/// </summary>
		public int IsSecret { get; set; }
        

		/// <summary>
		/// 打印机厂商;
		/// </summary>
		public int PrinterBrand { get; set; }
        

		/// <summary>
		/// 打印速度
		/// </summary>
		public int PrintSpeed { get; set; }
        

		/// <summary>
		/// 发卡器ID
		/// </summary>
		public int? CardMachineId { get; set; }
        

		/// <summary>
		/// 刷卡解析ID
		/// </summary>
		public int? CardParseId { get; set; }
        

		/// <summary>
		/// 是否私有协议
		/// </summary>
		public int IsPrivateRaw { get; set; }
        

		/// <summary>
		/// 卡机物理地址
		/// </summary>
		public string CardAddress { get; set; }
        

		/// <summary>
		/// 打印机价格ID
		/// </summary>
		public int? PriceInfo_Id { get; set; }
        

		/// <summary>
		/// 是否启用内容过滤设置
		/// </summary>
		public int IsEnabledFilter { get; set; }
        

		/// <summary>
		/// 文档类型过滤设置
		/// </summary>
		public int WatchListType { get; set; }
        

		/// <summary>
		/// 文档内容关键词过滤
		/// </summary>
		public int ListContentType { get; set; }

        /// <summary>
        /// 是否已安装
        /// </summary>
        public int IsInstall { get; set; }

        /// <summary>
        /// 驱动ID
        /// </summary>
        public int DriverId { get; set; }
    }
}
