namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 月报查询 参数模型
    /// </summary>
    public class MonthRatioSearchModel : PageDataParamModel
    {
        /// <summary>
        /// 查询开始年份
        /// </summary>
        public int BeginYear { get; set; }

        /// <summary>
        /// 查询开始月份
        /// </summary>
        public int BeginMonth { get; set; }

        /// <summary>
        /// 查询结束年份
        /// </summary>
        public int? EndYear { get; set; }

        /// <summary>
        /// 查询结束月份
        /// </summary>
        public int? EndMonth { get; set; }
    }
}
