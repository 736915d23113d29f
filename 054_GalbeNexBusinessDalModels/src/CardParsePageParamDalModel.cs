namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// CardType is nullable here, unlike in the card parse models, so this filter can be left out.
    /// </summary>
    public class CardParsePageParamDalModel:PageDataParamDalModel
    {
        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword { get; set; }
        /// <summary>
        /// 卡类型
        /// </summary>
        public int? CardType { get; set; }
    }
}
