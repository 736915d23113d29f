using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 同步员工名下所有刷卡信息通过Alias
    /// </summary>
   public class SyncUserCardInfoModelAlias
    {
        /// <summary>
        /// 账号
        /// </summary>
       [Required]
        public string Alias { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        [Required]
        public List<string> CardNo { get; set; }
    }
}
