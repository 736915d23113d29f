using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 角色添加网页权限 2016/3/1
    /// </summary>
    [Serializable]
    public class RoleWebModuleAddModel
    {
        /// <summary>
        /// 角色编号
        /// </summary>
        [Required]
        public int RoleId { get; set; }

        /// <summary>
        /// 权限模块编号
        /// </summary>
        [Required]
        public List<int> WebModuleIdList { get; set; }

        /// <summary>
        /// 添加人
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
