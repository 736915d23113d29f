/*
 * Search request over the fields of PrintResultSendMailPageDalModel, with inherited paging and
 * sorting and an optional date range.
 */
using System;

namespace GalbeNex.Business.DalModels
{
    public class PrintResultSendMailPageparamDalModel : PageDataParamDalModel
    {
        public string DocNo { get; set; }
        public string DocName { get; set; }
        public string Ip { get; set; }
        public string Account { get; set; }
        public string DepartmentName { get; set; }
        /// <summary>
        /// Non-nullable, so an unset SecuityId reads as 0.
        /// </summary>
        public int SecuityId { get; set; }
        public DateTime? BegDateTime { get; set; }
        public DateTime? EndDataTime { get; set; }
    }
}
