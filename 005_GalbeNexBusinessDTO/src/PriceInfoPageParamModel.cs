namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 收费方案查询参数
    /// </summary>
    public class PriceInfoPageParamModel : PageDataParamModel
    {
        /// <summary>
        /// 方案名称
        /// </summary>
        public string Name { get; set; }
    }
}
