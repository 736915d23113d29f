using System;

namespace GalbeNex.Business.DalModels
{
	/// <summary>
	/// Carries a subset of DocumentDalModel's fields under the same names and types, so values map
	/// across one to one. PrintServiceId is nullable here, as it is there.
	/// </summary>
	public class DocumentPrintDalModel
	{
		/// <summary>
		/// ID
		/// </summary>
		public int Id { get; set; }
        
		/// <summary>
		/// 文档编号
		/// </summary>
		public string DocNo { get; set; }
        
		/// <summary>
		/// 文档类型
		/// </summary>
		public int DocumentType { get; set; }
        
		/// <summary>
		/// 色彩类型
		/// </summary>
		public int ColorType { get; set; }
        
		/// <summary>
		/// 页数
		/// </summary>
		public int PageCount { get; set; }
        
		/// <summary>
		/// 客户端打印机名称
		/// </summary>
		public string ClientPrinterName { get; set; }
        
		/// <summary>
		/// 客户端打印机驱动
		/// </summary>
		public string ClientPrinterDrive { get; set; }
        
		/// <summary>
		/// 打印服务ID
		/// </summary>
		public int? PrintServiceId { get; set; }
        
		/// <summary>
		/// 打印文件大小
		/// </summary>
		public long PrintFileSize { get; set; }
        
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CreateTime { get; set; }
        
	}
}
