namespace GalbeNex.Business.DalModels
{
	/// <summary>
	/// HighPriorityStrategy and LowPriorityStrategy use 1 for black and 2 for colour, the same
	/// codes as DocumentDalModel.ColorType. NotAppearKeyword takes 1 to 3.
	/// </summary>
	public class KeywordStrategyDalModel
	{
		public int Id { get; set; }
        
		/// <summary>
		/// 部门ID
		/// </summary>
		public int Department_Id { get; set; }
        
		/// <summary>
		/// 打印带有高优先级关键词时（1黑白印刷2彩色印刷）
		/// </summary>
		public int HighPriorityStrategy { get; set; }
        
		/// <summary>
		/// 打印带有低优先级关键词时（1黑白印刷2彩色印刷）
		/// </summary>
		public int LowPriorityStrategy { get; set; }
        
		/// <summary>
		/// 正确匹配个数
		/// </summary>
		public int MatchingKeywordCount { get; set; }
        
		/// <summary>
		/// 未达标关键词个数
		/// </summary>
		public int UnmetKeywordCount { get; set; }
        
		/// <summary>
		/// 关键词不出现策略（1无2弹窗三次提醒否则继续黑白3弹窗三次提醒否则继续彩色）
		/// </summary>
		public int NotAppearKeyword { get; set; }
        
		/// <summary>
		/// 通用关键词总数
		/// </summary>
		public int TotalCount { get; set; }
        
	}
}
