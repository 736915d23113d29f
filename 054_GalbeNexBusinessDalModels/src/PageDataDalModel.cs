/*
 * Generic result page carrying the page index and size, the total row count and the list of that
 * page's items.
 */
using System;
using System.Transactions;
using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    [Serializable]
    public class PageDataDalModel<T>
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public int TotalCount { get; set; }
        public List<T> Data { get; set; }
    }
}
