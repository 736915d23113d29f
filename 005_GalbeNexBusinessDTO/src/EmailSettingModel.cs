using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Outgoing mail settings. EmailPort and SSL are value types, so an omitted port arrives as 0
    /// and SSL as false. [Required] on the int OperationUserId never rejects a value.
    /// </summary>
    public class EmailSettingModel
    {
        /// <summary>
        /// 管理员邮箱地址
        /// </summary>
        public string AdminEmail { get; set; }

        /// <summary>
        /// 发送邮箱地址
        /// </summary>
        public string SendEmailAddress { get; set; }

        /// <summary>
        /// 登录邮箱账号
        /// </summary>
        public string LoginUserName { get; set; }

        /// <summary>
        /// 邮件密码
        /// </summary>
        public string LoginPassword { get; set; }

        /// <summary>
        /// 发件服务器
        /// </summary>
        public string EmailServer { get; set; }

        /// <summary>
        /// 服务器端口
        /// </summary>
        public int EmailPort { get; set; }

        /// <summary>
        /// PARAMETER_VALUE3
        /// </summary>
        public bool SSL { get; set; }

        /// <summary>
        /// 操作人id
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
