using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Data model of the data access layer
    /// </summary>
    public class UserReportChartSearchDalModel : ChartDataSearchDalModel
    {
        public string Account { get; set; }

        public DateTime BeginDate { get; set; }

        public int? DepartmentId { get; set; }

        public DateTime EndDate { get; set; }

        public string Name { get; set; }
    }
}
