namespace GalbeNex.Business.DalModels
{
	/// <summary>
	/// An id and display name pair only. Id is a plain int.
	/// </summary>
	public class DriverTypeDalModel
	{
		/// <summary>
		/// ID
		/// </summary>
		public int Id { get; set; }
        
		/// <summary>
		/// 类型名称
		/// </summary>
		public string TypeName { get; set; }
        
	}
}
