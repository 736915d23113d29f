/*
 * One user's report setting: IsOpen, period and report type codes, begin month and send day as
 * ints, a recipient address, and the report data as a string.
 */
namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserReportSetModel
    {
        public int BeginMonth { get; set; }

        public int Id { get; set; }

        public int IsOpen { get; set; }

        /// <summary>
        /// LastSendDate is a string, not a DateTime, so its format is fixed by whatever code reads
        /// it.
        /// </summary>
        public string LastSendDate { get; set; }

        public string Name { get; set; }

        public int OperationId { get; set; }

        public int PeriodType { get; set; }

        public string ReportRecvAddress { get; set; }

        public string ReportSetData { get; set; }

        public int ReportType { get; set; }

        public int SendDay { get; set; }

        public string UserName { get; set; }

        public int User_Id { get; set; }
    }
}
