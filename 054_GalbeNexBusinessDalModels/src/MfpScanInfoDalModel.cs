namespace GalbeNex.Business.DalModels
{
	/// <summary>
	/// Color here uses 0 for colour and 1 for black, not the 1 and 2 codes of
	/// DocumentDalModel.ColorType, so values must be converted when copied across.
	/// </summary>
	public class MfpScanInfoDalModel
	{
		public int Id { get; set; }
        
		/// <summary>
		/// 网讯节点名称
		/// </summary>
		public string Node { get; set; }
        
		/// <summary>
		/// 关联作业ID
		/// </summary>
		public string JcfJobId { get; set; }

        /// <summary>
		/// 作业ID
		/// </summary>
		public string JobID { get; set; }

        /// <summary>
        /// 彩色或黑白(0.彩色1.黑白)
        /// </summary>
        public int Color { get; set; }

        /// <summary>
        /// 作业页数
        /// </summary>
        public int pageCount { get; set; }

        /// <summary>
		/// 文件类型（JPEG、TIFF、PDF、PS、ETC）
		/// </summary>
		public string FlieType { get; set; }

        /// <summary>
        /// Ticket ID
        /// </summary>
        public string JobTicketId { get; set; }

    }
}
