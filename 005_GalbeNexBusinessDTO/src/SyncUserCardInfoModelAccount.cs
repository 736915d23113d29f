using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 同步员工名下所有刷卡信息通过Account
    /// </summary>
   public class SyncUserCardInfoModelAccount
    {
        /// <summary>
        /// 账号
        /// </summary>
       [Required]
        public string Account { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        [Required]
        public List<string> CardNo { get; set; }
    }
}
