namespace GalbeNex.Business.DalModels
{
	/// <summary>
	/// Priority's documented values are 0 for the highest and -1 for the lowest, so a larger number
	/// means a higher priority, and a descending sort puts 0 first.
	/// </summary>
	public class KeywordInfoDalModel
	{
		public int Id { get; set; }
        
		/// <summary>
		/// 部门ID
		/// </summary>
		public int Department_Id { get; set; }
        
		/// <summary>
		/// 关键词1
		/// </summary>
		public string KeyInfo_1 { get; set; }
        
		/// <summary>
		/// 关键词2
		/// </summary>
		public string KeyInfo_2 { get; set; }
        
		/// <summary>
		/// 关键词3
		/// </summary>
		public string KeyInfo_3 { get; set; }
        
		/// <summary>
		/// 优先级 0最高  -1 最低
		/// </summary>
		public int Priority { get; set; }
        
		/// <summary>
		/// 抓取次数
		/// </summary>
		public int Count { get; set; }
        
	}
}
