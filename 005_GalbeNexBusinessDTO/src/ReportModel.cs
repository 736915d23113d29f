/*
 * Print counts for a report, split by paper size (A3, A4, A5, other) and by simplex or duplex,
 * each in black and in colour. It also holds a total count and an output cost.
 */
namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class ReportModel
    {
        public int A3Black { get; set; }

        public int A3Color { get; set; }

        public int A4Black { get; set; }

        public int A4Color { get; set; }

        public int A5Black { get; set; }

        public int A5Color { get; set; }

        public int DuplexBlack { get; set; }

        public int DuplexColor { get; set; }

        public int OtherBlack { get; set; }

        public int OtherColor { get; set; }

        /// <summary>
        /// OutputTotalCost is a long while the counts are ints, and nothing here ties TotalCount to
        /// the other counts.
        /// </summary>
        public long OutputTotalCost { get; set; }

        public int SimpleBlack { get; set; }

        public int SimpleColor { get; set; }

        public int TotalCount { get; set; }
    }
}
