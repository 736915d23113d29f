using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Only the id list is plural here (UserIds). DepartmentId, PrintAuth and ColorAuth are
    /// nullable, so any of them can be left out.
    /// </summary>
    public class BatchUserUpdateDalModel
    {
        /// <summary>
        /// 用户ID集合
        /// </summary>
        public List<int> UserIds { get; set; }

        /// <summary>
        /// 部门ID
        /// </summary>
        public int? DepartmentId { get; set; }
        /// <summary>
        /// 打印权限
        /// </summary>
        public int? PrintAuth { get; set; }
        /// <summary>
        /// 彩色权限
        /// </summary>
        public int? ColorAuth { get; set; }
    }
}
