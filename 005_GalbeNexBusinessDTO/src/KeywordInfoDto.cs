using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 用于生产 
    /// </summary>
    public class KeywordInfoDto
    {
        /// <summary>
        /// 自增Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable, unlike Dep_Id in KeywordInfoPageparamDto, so a missing department reads as
        /// 0 rather than null. Priority uses 0 for low and 1 for high. [Required] on
        /// OperationUserId never rejects an int.
        /// </summary>
        public int Department_Id { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 关键词
        /// </summary>
        public string KeyInfo_1 { get; set; }
        /// <summary>
        /// 关键词
        /// </summary>
        public string KeyInfo_2 { get; set; }
        /// <summary>
        /// 关键词
        /// </summary>
        public string KeyInfo_3 { get; set; }
        /// <summary>
        /// 优先级 0-低 1- 高
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// 统计次数
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// 操作人id
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
