using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机、SDK、刷卡、邮件删除操作
    /// </summary>
    public class ServiceInfoDeleteModel
    {
        /// <summary>
        /// 服务Id
        /// </summary>
        [Required]
        public int Id { get; set; }
        /// <summary>
        /// 操作人Id
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
