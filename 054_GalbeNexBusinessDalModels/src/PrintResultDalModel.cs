/*
 * Flat print-result row holding user, machine, document and outcome fields, plus text columns such
 * as SecuityName and DepartmentName next to the numeric SecuityId.
 */
using System;

namespace GalbeNex.Business.DalModels
{
    public class PrintResultDalModel
    {
        public int UserId { get; set; }
        public string Account { get; set; }
        public int SecuityId { get; set; }
        public string Ip { get; set; }
        public string PcName { get; set; }
        public string MAC { get; set; }
        public string DocName { get; set; }
        public string DocNo { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// Stored as an int, not a bool, so values other than 0 and 1 fit; the class checks
        /// nothing.
        /// </summary>
        public int IsSuccess { get; set; }
        public int FalseLevel { get; set; }
        public DateTime AddDateTime { get; set; }
        public string SecuityName { get; set; }
        public string DepartmentName { get; set; }
        public int IsSecurity { get; set; }
    }
}
