namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// The key property is named ID here, not Id as in the other models.
    /// </summary>
    public class MonitorStatusDalModel
    {
        /// <summary>
		/// ID
		/// </summary>
		public int ID { get; set; }
        /// <summary>
        /// 状态名称
        /// </summary>
        public string Name { get; set; }
    }
}
