using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DalModels;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// Chart series of the report DALs: one series for each measure, DataType 1 print pages, 2 copy
    /// pages, 3 scans, 4 print sheets, 5 copy sheets (a duplex sheet carries two pages), each ranked
    /// by its own measure, highest first, and cut to TopCount when above 0. ReportType (the entity
    /// code 031 sends) does not pick the measure.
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
            var list = new List<ChartReportBaseDalModel>();
            for (int dataType = 1; dataType <= 5; dataType++)
            {
                var ranked = rows.Select(r => new { r.Name, Value = Measure(dataType, r) })
                    .OrderByDescending(r => r.Value).ToList();
                if (param.TopCount > 0)
                {
                    ranked = ranked.Take(param.TopCount).ToList();
                }
                var series = new ChartReportBaseDalModel { DataType = dataType };
                foreach (var r in ranked)
                {
                    series.xAxis.Add(r.Name ?? "");
                    series.Values.Add(r.Value);
                }
                list.Add(series);
            }
            return list;
        }

        private static int Measure(int dataType, Row r)
        {
            switch (dataType)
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
