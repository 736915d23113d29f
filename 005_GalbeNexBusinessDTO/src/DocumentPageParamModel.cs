/*
 * Filter set for a paged document query that adds optional criteria to the paging fields inherited
 * from PageDataParamModel. Each int filter is nullable, so it can be left unset rather than forced
 * to 0.
 */
using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DocumentPageParamModel : PageDataParamModel
    {
        public int? ApprovalStatus { get; set; }

        public int? ApprovalUserId { get; set; }

        public int? ColorType { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public string DocNo { get; set; }

        public int? DocumentStatus { get; set; }

        public int? JobType { get; set; }

        public string Name { get; set; }

        public string PrintPageSize { get; set; }

        public string PrinterName { get; set; }

        public string ProjectName { get; set; }

        public int? SimpleDuplexType { get; set; }

        /// <summary>
        /// SubmitBeginDate and SubmitEndDate are separate nullable bounds, so either end of the
        /// range can be given alone.
        /// </summary>
        public DateTime? SubmitBeginDate { get; set; }

        public DateTime? SubmitEndDate { get; set; }

        public string UserAccount { get; set; }

        public int? UserId { get; set; }

        public string UserName { get; set; }
    }
}
