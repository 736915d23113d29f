namespace GalbeNex.Business.CardParsing
{
    /// <summary>
    /// 卡号接口
    /// </summary>
    public interface ICardNo
    {
        /// <summary>
        /// 转换操作
        /// </summary>
        /// <param name="sourceCardNo">源卡卡(加密后)</param>
        /// <returns></returns>
        string ConvertTo(string sourceCardNo);
    }
}
