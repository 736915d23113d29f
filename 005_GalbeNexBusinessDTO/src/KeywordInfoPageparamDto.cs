using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Paging query for keywords; PageIndex and PageSize come from PageDataParamModel. Priority and
    /// Count are non-nullable, so an omitted filter arrives as 0, which is also the low priority
    /// value.
    /// </summary>
    public class KeywordInfoPageparamDto : PageDataParamModel
    {
        /// <summary>
        /// 自增Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 部门Id 为null表示超级账户
        /// </summary>
        public int? Dep_Id { get; set; }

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
    }
}
