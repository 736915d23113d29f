namespace GalbeNex.Business.DalModels
{
	/// <summary>
	/// Pairs a local UserId with a user on one MFP node. A lookup by Account has to drop the domain
	/// part first, because Account is stored without it.
	/// </summary>
	public class MfpNodeUserDalModel
	{
		/// <summary>
		/// ID
		/// </summary>
		public int Id { get; set; }
        
		/// <summary>
		/// 用户ID
		/// </summary>
		public int UserId { get; set; }
        
		/// <summary>
		/// 网讯MFP节点名称
		/// </summary>
		public string MfpNode { get; set; }
        
		/// <summary>
		/// 用户账户信息(去掉后部domain)
		/// </summary>
		public string Account { get; set; }
        
		/// <summary>
		/// 网讯用户姓名
		/// </summary>
		public string Name { get; set; }
        
		/// <summary>
		/// 网讯用户邮箱
		/// </summary>
		public string Email { get; set; }
        
	}
}
