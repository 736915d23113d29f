using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 安全级别DTO
    /// </summary>
    public class SecurityLevelDto
    {
        /// <summary>
        /// 安全级别Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 安全级别名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否开启密级监控(1,2)
        /// </summary>
        public int IsOpenSecurityMonitor { get; set; }

        /// <summary>
        /// 是否开启邮箱监控(1,2)
        /// </summary>
        public int IsOpenMailMonitor { get; set; }

        /// <summary>
        /// 是否可修改密级监控
        /// </summary>
        public bool IsUpdateSecurityMonitor { get ; set ; }

        /// <summary>
        /// 操作人Id
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
