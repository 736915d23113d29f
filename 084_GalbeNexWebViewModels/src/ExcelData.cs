using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// 多级Excel表头
    /// </summary>
    public class ExcelHeards
    {
        /// <summary> 标题节点 </summary>
        public List<string> Titles { get; set; }
        /// <summary> 总列数 </summary>
        public int TotalColumnNums { get; set; }
        /// <summary> 表头 </summary>
        public List<HeardTitle> Heards { get; set; }
    }

    /// <summary>
    /// 表头节点
    /// </summary>
    public class HeardTitle
    {
        /// <summary> heard文本 </summary>
        public string HeardText { get; set; }
        /// <summary> 总列数 </summary>
        public int TotalColumnNums { get; set; }
        /// <summary> 往下跨行数 </summary>
        public int RowSpan { get; set; }
        /// <summary> 子节点 </summary>
        public List<HeardTitle> ChildTitle { get; set; }
    }
    /// <summary>
    /// Excel数据对象
    /// </summary>
    public class ExcelData
    {
        public string Name{ get; set; }
        public string Type { get; set; }
        public string IP { get; set; }
        public string PrinterBrand { get; set; }
        public string ServiceName { get; set; }
        public List<string> CountData { get; set; }
        /// <summary>
        /// Child rows of the same shape, nested to any depth.
        /// </summary>
        public List<ExcelData> ChildData { get; set; }

        /// <summary>
        /// Both lists start empty rather than null. Callers can add items at once and loop over
        /// ChildData without a null check, unless it is later set to null.
        /// </summary>
        public ExcelData()
        {
            CountData = new List<string>();
           ChildData = new List<ExcelData>();
        }
    }
}
