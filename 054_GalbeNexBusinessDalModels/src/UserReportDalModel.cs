namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// One user's output over a date range for the export, split by paper size, colour and simplex/duplex (scans left out).
    /// </summary>
    public class UserReportDalModel
    {
        public int Id { get; set; }
        public string Account { get; set; }
        public string Name { get; set; }
        public int? Department_Id { get; set; }
        public string DepartmentName { get; set; }
        public int A3Color { get; set; }
        public int A4Color { get; set; }
        public int A5Color { get; set; }
        public int OtherColor { get; set; }
        public int SimpleColor { get; set; }
        public int DuplexColor { get; set; }
        public int A3Black { get; set; }
        public int A4Black { get; set; }
        public int A5Black { get; set; }
        public int OtherBlack { get; set; }
        public int SimpleBlack { get; set; }
        public int DuplexBlack { get; set; }
        public int TotalCount { get; set; }
        public long OutputTotalCost { get; set; }
    }
}
