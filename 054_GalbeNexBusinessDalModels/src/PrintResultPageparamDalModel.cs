/*
 * Search request for print results: paging and sorting come from PageDataParamDalModel, and the
 * other fields are filter values.
 */
using System;

namespace GalbeNex.Business.DalModels
{
    public class PrintResultPageparamDalModel : PageDataParamDalModel
    {
        public string Account { get; set; }
        public string Ip { get; set; }
        public string PcName { get; set; }
        public string MAC { get; set; }
        public string DocName { get; set; }
        public string DocNo { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// Non-nullable, so an unset IsSuccess reads as 0, the same as an explicit 0.
        /// </summary>
        public int IsSuccess { get; set; }
        public string DepartmentName { get; set; }
        public int SecuityId { get; set; }
        public DateTime? BegDateTime { get; set; }
        public DateTime? EndDataTime { get; set; }
    }
}
