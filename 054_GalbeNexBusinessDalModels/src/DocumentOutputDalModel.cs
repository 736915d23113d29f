namespace GalbeNex.Business.DalModels
{
	/// <summary>
	/// One output segment of a document, linked by DocumentId. ColorType and SimpleDuplexType use
	/// the same 1 and 2 codes as DocumentDalModel.
	/// </summary>
	public class DocumentOutputDalModel
	{
		/// <summary>
		/// ID
		/// </summary>
		public int Id { get; set; }
        
		/// <summary>
		/// 文件记录ID
		/// </summary>
		public int DocumentId { get; set; }
        
		/// <summary>
		/// 色彩类型1黑白2彩色
		/// </summary>
		public int ColorType { get; set; }
        
		/// <summary>
		/// 打印类型1单面2,双面
		/// </summary>
		public int SimpleDuplexType { get; set; }
        
		/// <summary>
		/// 打印纸型。文件的页面宽度*长度
		/// </summary>
		public string PageSize { get; set; }
        
		/// <summary>
		/// 页数
		/// </summary>
		public int PageCount { get; set; }
        
		/// <summary>
		/// 输出价格
		/// </summary>
		public long? OutputCost { get; set; }
        
	}
}
