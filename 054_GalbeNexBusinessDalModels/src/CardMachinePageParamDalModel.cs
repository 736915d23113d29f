/*
 * Paging filter for card machine lists with a free-text keyword.
 */
namespace GalbeNex.Business.DalModels
{
    public class CardMachinePageParamDalModel:PageDataParamDalModel
    {
        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword { get; set; }
    }
}
