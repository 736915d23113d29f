using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Adds a required printer id to the login parameters this class inherits.
    /// </summary>
    public class PrinterLoginParam : LoginParamModel
    {
        /// <summary>
        /// 打印机id根据此Id获取打印机"用户名"和"密码"
        /// </summary>
        [Required]
        public int PrinterId { get; set; }
    }
}
