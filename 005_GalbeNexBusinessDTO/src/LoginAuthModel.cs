using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// A null DomainId means local checking. [Required] rejects a null, empty or whitespace-only
    /// Account.
    /// </summary>
    public class LoginAuthModel
    {
        /// <summary>
        /// 域id 为空（null）表示本地验证
        /// </summary>
        public int? DomainId { get; set; }
        /// <summary>
        /// 账户
        /// </summary>
        [Required]
        public string Account { get; set; }
    }
}
