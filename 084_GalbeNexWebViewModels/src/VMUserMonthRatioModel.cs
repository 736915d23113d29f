/*
 * Adds one user's monthly counts and ratios to the fields inherited from VMMonthRatioBaseModel.
 * Counts are ints and ratios are float?, so a ratio may be null even where its counts are 0.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMUserMonthRatioModel : VMMonthRatioBaseModel
    {
        public string Account { get; set; }

        public int CopyBlackCount { get; set; }

        /// <summary>
        /// Chain and same ratios exist for copy, print and scan. None of them is computed in this
        /// class.
        /// </summary>
        public float? CopyChainRatio { get; set; }

        public int CopyColorCount { get; set; }

        public float? CopySameRatio { get; set; }

        public int CopyTotalCount { get; set; }

        public string DepartmentName { get; set; }

        public int PrintBlackCount { get; set; }

        public float? PrintChainRatio { get; set; }

        public int PrintColorCount { get; set; }

        public float? PrintSameRatio { get; set; }

        public int PrintTotalCount { get; set; }

        public float? ScanChainRatio { get; set; }

        public float? ScanSameRatio { get; set; }

        public int ScanTotalCount { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// User_Id keeps its underscore as named and is the only numeric key in this row.
        /// </summary>
        public int User_Id { get; set; }
    }
}
