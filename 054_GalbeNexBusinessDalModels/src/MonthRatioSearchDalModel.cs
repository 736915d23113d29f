namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// 月比搜索模型
    /// </summary>
    public class MonthRatioSearchDalModel:PageDataParamDalModel
    {
       /// <summary>
       /// 开始年份
       /// </summary>
        public int BeginYear { get; set; }
       /// <summary>
       /// 开始月份
       /// </summary>
        public int BeginMonth { get; set; }
       /// <summary>
       /// 结束年份
       /// </summary>
        public int? EndYear { get; set; }
       /// <summary>
       /// 结束月份
       /// </summary>
        public int? EndMonth { get; set; }
    }
}
