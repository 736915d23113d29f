namespace GalbeNex.Licence
{
    /// <summary>
    /// 授权的多功能机厂家数量列表
    /// </summary>
    public class MfpAuthModel
    {
        /// <summary>
        /// 打印机厂家类型
        /// </summary>
        public int PrinterBrand { get; set; }
        /// <summary>
        /// 在类型 的授权数量
        /// </summary>
        public int Count { get; set; }
    }
}
