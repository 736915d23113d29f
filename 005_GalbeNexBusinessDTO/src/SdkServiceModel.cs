namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印服务编辑数据模型
    /// </summary>
    public class SdkServiceModel : ServiceInfoModel
    {
        /// <summary>
        /// 是否是从服务(1-否，2-是）
        /// </summary>
        public int IsBackup {get;set;}
        /// <summary>
        /// 主服务编号
        /// </summary>
        public int? MainId {get;set;}
        /// <summary>
        /// 打印机品牌
        /// </summary>
        public int PrinterBrand {get;set;}
    }
}
