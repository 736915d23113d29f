using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 相应的密级
    /// </summary>
    public class SecurityRelationDto
    {
        /// <summary>
        /// 安全级别Id
        /// </summary>
        public int SecuritylevelId { get; set; }
        /// <summary>
        /// 可看到的密级列表
        /// </summary>
        public List<int> FalseLevel { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
