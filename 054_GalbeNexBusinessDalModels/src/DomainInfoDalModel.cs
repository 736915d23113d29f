namespace GalbeNex.Business.DalModels
{
	/// <summary>
	/// Holds one domain together with the administrator account and password for it.
	/// </summary>
	public class DomainInfoDalModel
	{
		/// <summary>
		/// ID
		/// </summary>
		public int Id { get; set; }
        
		/// <summary>
		/// 域
		/// </summary>
		public string Domain { get; set; }
        
		/// <summary>
		/// 域管账号
		/// </summary>
		public string Account { get; set; }
        
		/// <summary>
		/// 域管密钥
		/// </summary>
		public string Password { get; set; }
        
    }
}
