/*
 * Row shape pairing print-result document and user fields with Eamil and Content text.
 */
using System;

namespace GalbeNex.Business.DalModels
{
    public class PrintResultSendMailPageDalModel
    {
        public string DocName { get; set; }
        public string DocNo { get; set; }
        public string DepartmentName { get; set; }
        public string Account { get; set; }
        /// <summary>
        /// Non-nullable, so an unfilled value is DateTime.MinValue.
        /// </summary>
        public DateTime AddDateTime { get; set; }
        public string Ip { get; set; }
        public string SecuityName { get; set; }
        public int SecuityId { get; set; }
        public string Eamil { get; set; }
        public string Content{ get; set; }
   }
}
