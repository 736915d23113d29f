using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class ChartReportBaseDataModel
    {
        public int DataType { get; set; }

        public List<int> Values { get; set; }

        public List<string> xAxis { get; set; }
    }
}
