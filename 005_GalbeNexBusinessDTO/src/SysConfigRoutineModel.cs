using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Routine system settings. The two timeouts use different units: PrintTimeout is in minutes
    /// and OutputjobTimeout in seconds. So 5 minutes is PrintTimeout 5 but OutputjobTimeout 300.
    /// AccreditOut and PrintTimeout repeat SysConfigConventionSetModel.
    /// </summary>
    public class SysConfigRoutineModel
    {
        /// <summary>
        ///  审批外出时间
        /// </summary>
        public int AccreditOut { get; set; }
        /// <summary>
        /// 打印超时时间(单位：分钟)
        /// </summary>
        public int PrintTimeout { set; get; }

        /// <summary>
        /// 驱动服务器地址
        /// </summary>
        public string DriveServeAdress { get; set; }
        /// <summary>
        /// 授权错误锁
        /// </summary>
        public bool LicenseError { get; set; }

        /// <summary>
        /// 输出超时时间(单位：秒)
        /// </summary>
        public int OutputjobTimeout { get; set; }

        /// <summary>
        /// 黑白机彩色转黑白
        /// </summary>
        public bool BlackPrinterPintColor { get; set; }
        /// <summary>
        /// 打印户 签名（用户文稿选择Raw品牌机一直走彩色打印）
        /// </summary>
        public bool PrintRawBrandRoaming { get; set; }

        /// <summary>
        /// 备份文件加密
        /// </summary>
        public bool FileBackEncrypt { get; set; }

        /// <summary>
        /// 用户密码复杂度限制
        /// </summary>
        public bool PwdComplex { get; set; }

        /// <summary>
        /// 操作人编号
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
