using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 彩色权限
    /// </summary>
    public class SystemColorAuth
    {
        /// <summary>
        /// 系统设置
        /// </summary>
        public int SystemSet { get; set; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
