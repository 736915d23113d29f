using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 同步员工名下所有刷卡信息
    /// </summary>
    public class SyncUserCardInfoModel
    {
        /// <summary>
        /// 名称
        /// </summary>
        [Required]
        public string Name { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        [Required]
        public List<string> CardNo { get; set; }
    }
}
