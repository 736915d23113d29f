namespace GalbeNex.Business.DalModels
{
	/// <summary>
	/// Each price is a nullable long, the same type as DocumentDalModel.TotalCost.
	/// PrinterInfoDalModel selects a price set through PriceInfo_Id.
	/// </summary>
	public class PriceInfoDalModel
	{
		/// <summary>
		/// ID
		/// </summary>
		public int Id { get; set; }
        
		/// <summary>
		/// 价格名称
		/// </summary>
		public string Name { get; set; }
        
		/// <summary>
		/// 打印黑白
		/// </summary>
		public long? PrintBlack { get; set; }
        
		/// <summary>
		/// 打印彩色
		/// </summary>
		public long? PrintColor { get; set; }
        
		/// <summary>
		/// 复印黑白
		/// </summary>
		public long? CopyBlack { get; set; }
        
		/// <summary>
		/// 复印彩色
		/// </summary>
		public long? CopyColor { get; set; }
        
		/// <summary>
		/// 扫描
		/// </summary>
		public long? Scan { get; set; }
        

        /// <summary>
        /// 是否默认
        /// </summary>
        public int IsDefault { get; set; }
    }
}
