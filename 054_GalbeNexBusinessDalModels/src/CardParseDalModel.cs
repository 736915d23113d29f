namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// SubstringIndex and Substringlength are plain ints, so an unset length reads 0. By the
    /// comment on Substringlength, that means no cut is made.
    /// </summary>
    public class CardParseDalModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id{get;set;}
        

		/// <summary>
		/// 名称
		/// </summary>
		public string Name{get;set;}
        

		/// <summary>
		/// 卡类型
		/// </summary>
		public int CardType{get;set;}
        

		/// <summary>
		/// 截取开始位置
		/// </summary>
		public int SubstringIndex{get;set;}
        

		/// <summary>
		/// 截取长度(0执行无截取)
		/// </summary>
		public int Substringlength{get;set;}
        

		/// <summary>
		/// 解析公式
		/// </summary>
		public string ParseFunc{get;set;}
        
    }
}
