using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 首页服务器id和操作人id
    /// </summary>
    public class ServerInfoDeleteModel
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
