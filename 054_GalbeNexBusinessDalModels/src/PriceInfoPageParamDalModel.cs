/*
 * Paging filter for price entries, narrowed by price name.
 */
namespace GalbeNex.Business.DalModels
{
    public class PriceInfoPageParamDalModel:PageDataParamDalModel
    {
        public string Name { get; set; }
    }
}
