/*
 * Paging shapes: PageData carries a total count and one page of rows. PageParameter carries page
 * number, page size, sort field and sort direction for list queries.
 */
using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// 分页数据
    /// </summary>
    public class PageData<T>
    {
        public int total { get; set; }
        public List<T> rows { get; set; }

        public PageData()
        {
            // Starts with an empty list, so rows is not null after construction.
            rows = new List<T>();
        }
    }

    /// <summary>
    /// 分页参数
    /// </summary>
    public class PageParameter
    {
        public int page { get; set; }
        public int rows { get; set; }
        public string sort { get; set; }
        public string order { get; set; }
    }
}
