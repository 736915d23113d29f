namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// PrinterInfoId is nullable, so a card reader can exist without a printer. PrinterInfoDalModel
    /// also points to a reader through CardMachineId.
    /// </summary>
    public class CardMachineDalModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id{get;set;}
        

		/// <summary>
		/// 发卡器序列号
		/// </summary>
		public string SerialNo{get;set;}
        

		/// <summary>
		/// 发卡器地址
		/// </summary>
		public string Address{get;set;}
        

		/// <summary>
		/// MAC地址
		/// </summary>
		public string Mac{get;set;}
        

		/// <summary>
		/// 授权码
		/// </summary>
		public string Key{get;set;}
        

		/// <summary>
		/// 打印机ID
		/// </summary>
		public int? PrinterInfoId{get;set;}
        
    }
}
