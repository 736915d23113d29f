/*
 * Request that sets one integer system setting together with the id of the operator making the
 * change.
 */
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    public class SystemSetModel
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
