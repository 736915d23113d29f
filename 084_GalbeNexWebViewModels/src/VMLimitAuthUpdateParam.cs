/*
 * Pairs one set of limit values with the ids in IdList. The limits and EndDate are strings, so any
 * parsing or validation happens where this object is read.
 */
using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMLimitAuthUpdateParam
    {
        public string CopyBlack { get; set; }

        public string CopyColor { get; set; }

        public string EndDate { get; set; }

        public List<int> IdList { get; set; }

        public string PrintBlack { get; set; }

        public string PrintColor { get; set; }

        public string Scan { get; set; }
    }
}
