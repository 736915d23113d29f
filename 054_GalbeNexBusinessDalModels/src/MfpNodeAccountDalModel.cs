namespace GalbeNex.Business.DalModels
{
	/// <summary>
	/// Maps an account on one MFP node to that node's numeric user id, MfpUID.
	/// </summary>
	public class MfpNodeAccountDalModel
	{
		/// <summary>
		/// ID
		/// </summary>
		public int Id { get; set; }
        
		/// <summary>
		/// 网讯MFP节点名称
		/// </summary>
		public string MfpNode { get; set; }
        
		/// <summary>
		/// 用户账户信息
		/// </summary>
		public string Account { get; set; }
        
		/// <summary>
		/// 用户ID
		/// </summary>
		public int MfpUID { get; set; }
        
	}
}
