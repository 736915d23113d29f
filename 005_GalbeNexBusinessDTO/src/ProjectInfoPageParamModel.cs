using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Project paging filter. The used-money bounds are int? while ProjectInfoModel.UsedMoney is
    /// long, so the bounds cannot reach amounts beyond int range. BeginTime and EndTime bound the
    /// update time.
    /// </summary>
    public class ProjectInfoPageParamModel : PageDataParamModel
    {
        /// <summary>
        /// 项目名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 项目状态(1-使用中，2-无限额，3-限额)
        /// </summary>
        public int? ProjectStatus { get; set; }
        /// <summary>
        /// 更新时间起始
        /// </summary>
        public DateTime? BeginTime { get; set; }
        /// <summary>
        /// 更新时间终止
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 项目内容类型(1-员工，2-部门)
        /// </summary>
        public int? ProjectContentType { get; set; }
        /// <summary>
        /// 已用额度起始
        /// </summary>
        public int? StartUsedMoney { get; set; }
        /// <summary>
        /// 已用额度终止
        /// </summary>
        public int? EndUsedMoney { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserName { get; set; }
    }
}
