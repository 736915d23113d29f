/*
 * Carries new reset values for a list of user Ids; the quota counts and the end time are nullable,
 * so any of them can be left unset.
 */
using System;
using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class BatchUserResetUpdateModel
    {
        public int? CopyBlack { get; set; }

        public int? CopyColor { get; set; }

        public DateTime? EndTime { get; set; }

        public int OperationUserId { get; set; }

        public int? PrintBlack { get; set; }

        public int? PrintColor { get; set; }

        public int? ScanCount { get; set; }

        public List<int> UserId { get; set; }
    }
}
