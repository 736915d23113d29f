using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 项目id和操作人编号
    /// </summary>
    public class ProjectInfoDeleteModel
    {
        /// <summary>
        /// 项目Id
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
