using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// One allow or block list. WatchList holds its entries, which are users or departments
    /// depending on ContentType.
    /// </summary>
    public class BlackWhiteList
    {
        public int Id { get; set; }
        /// <summary>
        /// 列表类型 0 ：白名单  1 ： 黑名单
        /// </summary>
        public int ListType { get; set; }

        /// <summary>
        /// 内容类型  0 ： 用户  1 ： 机构
        /// </summary>
        public int ContentType { get; set; }

        /// <summary>
        /// 是否拦截打印
        /// </summary>
        public bool IsFilterOpen { get; set; }

        /// <summary>
        /// 黑白名单内容
        /// </summary>
        public List<VMKeyValuePair> WatchList { get; set; }
    }
}
