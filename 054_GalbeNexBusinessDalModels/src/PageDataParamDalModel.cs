/*
 * Base paging and sorting request (page index, page size, OrderBy text and IsDesc flag) that the
 * search-parameter models here inherit.
 */
using System;
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    [Serializable]
    public class PageDataParamDalModel
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public string OrderBy { get; set; }

        public bool IsDesc { get; set; }
    }
}
