namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 品牌授权
    /// </summary>
    public class MfpAuthModel
    {
        /// <summary>
        /// 品牌
        /// </summary>
        public int PrinterBrand { get; set; }
        /// <summary>
        /// 打印机数量
        /// </summary>
        public int Count { get; set; }
    }
}
