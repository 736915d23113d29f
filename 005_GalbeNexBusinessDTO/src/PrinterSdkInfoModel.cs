using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Links a printer to an SDK service. The Is* fields use 1 for yes and 0 for no. ConfigData is
    /// a plain string here, and SynServerIp is needed only by some devices, per its comment.
    /// [Required] on the int ids accepts 0.
    /// </summary>
    public class PrinterSdkInfoModel
    {
        /// <summary>
        /// 打印机ID
        /// </summary>
        [Required]
        public int Id { get; set; }

        /// <summary>
        /// 打印机的品牌 
        /// ' 类型 1.利盟 2.惠普 3.理光
        /// </summary>
        public int PrinterBrand { get; set; }

        /// <summary>
        /// Sdk服务ID
        /// </summary>
        [Required]
        public int SdkServiceId { get; set; }

        /// <summary>
        /// 是否AD认证 1是 0 不是
        /// </summary>
        public int IsNetAuth { get; set; }

        /// <summary>
        /// 是否使用打印白名单 1是 0 不是
        /// </summary>
        public int IsOpenPrintList { get; set; }

        /// <summary>
        /// 是否扫描到邮箱 1是 0 不是
        /// </summary>
        public int IsScanToEamil { get; set; }

        /// <summary>
        /// 配置信息
        /// </summary>
        public string ConfigData { get; set; }

        /// <summary>
        /// 同步流量IP（部分汉普需要填 其他不需要当前字段）
        /// </summary>
        public string SynServerIp { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
