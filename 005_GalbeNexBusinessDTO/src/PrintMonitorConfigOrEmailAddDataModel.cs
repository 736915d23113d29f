using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机监控所需要的数据模型
    /// </summary>
    public class PrintMonitorConfigOrEmailAddDataModel
    {
        /// <summary>
        /// 打印服务Id
        /// </summary>
        [Required]
        public int PrintService_Id { get; set; }
        /// <summary>
        /// 监控状态（打印机几种状态）
        /// </summary>
        [Required]
        public List<int> MonitorStatus { get; set; }
        /// <summary>
        /// 发送的邮箱信息
        /// </summary>
        [Required]
        public List<string> Email { get; set; }
         /// <summary>
         ///  操作人Id
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
