namespace GalbeNex.WebApi.Views
{
    /// <summary>
    /// 查询条件父类
    /// </summary>
    public class PageParameter
    {
        /// <summary>
        /// 当前页码
        /// </summary>
        public int page { get; set; }

        /// <summary>
        /// 每页行数
        /// </summary>
        public int rows { get; set; }

        /// <summary>
        /// 排序字段
        /// </summary>
        public string sort { get; set; }

        /// <summary>
        /// 排序方式
        /// </summary>
        public string order { get; set; }
    }
}
