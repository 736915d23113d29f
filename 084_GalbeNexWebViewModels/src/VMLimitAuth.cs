/*
 * Carries one account's limits as nullable ints, so a missing limit stays distinct from a limit of
 * 0.
 */
using System;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMLimitAuth
    {
        public string Account { get; set; }

        public int? CopyBlack { get; set; }

        public int? CopyColor { get; set; }

        public string DepartmentName { get; set; }

        /// <summary>
        /// Nullable, so an absent end date is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? EndDate { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public int? PrintBlack { get; set; }

        public int? PrintColor { get; set; }

        public int? Scan { get; set; }
    }
}
