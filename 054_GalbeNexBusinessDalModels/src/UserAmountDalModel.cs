/*
 * Per-user nullable print, copy and scan amounts with an optional EndTime; null stays distinct
 * from 0.
 */
using System;
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserAmountDalModel
    {
        public int UserId { get; set; }

        public int? PrintBlack { get; set; }

        public int? PrintColor { get; set; }

        public int? CopyBlack { get; set; }

        public int? CopyColor { get; set; }

        public int? ScanCount { get; set; }

        public DateTime? EndTime { get; set; }
    }
}
