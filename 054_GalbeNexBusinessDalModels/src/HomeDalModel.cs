namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Both totals are long, the same type as the cost fields in the other models.
    /// </summary>
    public class HomeDalModel
    {
        /// <summary>
        /// 本月总充值额度
        /// </summary>
        public long SumRechargeMoney { get; set; }


        /// <summary>
		/// 充值总额度
		/// </summary>
		public long UserMoney { get; set; }
    }
}
