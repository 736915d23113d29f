/*
 * Reset record for one user, named by UserId, UserAccount and UserName. It holds an EndDate and
 * nullable counts for black and colour copies, black and colour prints, and scans, so a null count
 * stays apart from zero.
 */
using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserResetModel
    {
        public int? CopyBlack { get; set; }

        public int? CopyColor { get; set; }

        public DateTime EndDate { get; set; }

        public int? PrintBlack { get; set; }

        public int? PrintColor { get; set; }

        public int? Scan { get; set; }

        public string UserAccount { get; set; }

        public int UserId { get; set; }

        public string UserName { get; set; }
    }
}
