namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Holds the same six fields as CardParseDalModel, declared in a different order.
    /// PrinterInfoDalModel refers to a parse rule through CardParseId.
    /// </summary>
    public class CardParseInfoDalModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        

		/// <summary>
		/// 名称
		/// </summary>
		public string Name{get;set;}
        

		/// <summary>
		/// 卡类型
		/// </summary>
		public int CardType{get;set;}
        

		/// <summary>
		/// 解析公式
		/// </summary>
		public string ParseFunc{get;set;}
        

		/// <summary>
		/// 截取开始位置
		/// </summary>
		public int SubstringIndex{get;set;}
        

		/// <summary>
		/// 截取长度(如果是0执行无截取)
		/// </summary>
		public int Substringlength{get;set;}
        
    }
}
