using System.Collections.Generic;
using System.Web;

namespace GalbeNex.WebApi.Views
{
    /// <summary>
    /// 分页数据
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class PageData<T>
    {
        /// <summary>
        /// 数据总数
        /// </summary>
        public int total { get; set; }

        /// <summary>
        /// 当前分页数据
        /// </summary>
        public List<T> rows { get; set; }

        public PageData()
        {
            // Starts empty so callers can add rows without a null check, even when total is 0.
            rows = new List<T>();
        }
    }
}
