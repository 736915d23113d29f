using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DalModels;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// Chart series of the report DALs. ReportType picks the measure (1 print pages, 2 copy
    /// pages, 3 scans, 4 print sheets, 5 copy sheets: a duplex sheet carries two pages); the
    /// rows are ranked by it, highest first, and cut to TopCount when above 0.
    /// </summary>
    internal static class ReportChartUtils
    {
        internal class Row
        {
            public string Name { get; set; }
            public int PrintSimple { get; set; }
            public int PrintDuplex { get; set; }
            public int PrintTotal { get; set; }
            public int CopySimple { get; set; }
            public int CopyDuplex { get; set; }
            public int CopyTotal { get; set; }
            public int ScanTotal { get; set; }
        }

        internal static List<ChartReportBaseDalModel> Build(ChartDataSearchDalModel param, IEnumerable<Row> rows)
        {
            var ranked = rows.Select(r => new { r.Name, Value = Measure(param.ReportType, r) })
                .OrderByDescending(r => r.Value).ToList();
            if (param.TopCount > 0)
            {
                ranked = ranked.Take(param.TopCount).ToList();
            }
            var series = new ChartReportBaseDalModel { DataType = param.ReportType };
            foreach (var r in ranked)
            {
                series.xAxis.Add(r.Name ?? "");
                series.Values.Add(r.Value);
            }
            return new List<ChartReportBaseDalModel> { series };
        }

        private static int Measure(int reportType, Row r)
        {
            switch (reportType)
            {
                case 1: return r.PrintTotal;
                case 2: return r.CopyTotal;
                case 3: return r.ScanTotal;
                case 4: return r.PrintSimple + (r.PrintDuplex + 1) / 2;
                case 5: return r.CopySimple + (r.CopyDuplex + 1) / 2;
                default: return 0;
            }
        }
    }
}
