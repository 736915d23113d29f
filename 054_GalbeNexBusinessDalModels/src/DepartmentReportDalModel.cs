using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Totals for one department over a period. ParentDepartmentId is nullable, so a row may have
    /// no parent. Print and copy counts are each split two ways, by colour and by single or double
    /// sided, and each has its own total. OutputTotalCost is a long, while the counts are int.
    /// PaperCounts is not initialised, so it stays null until it is assigned.
    /// </summary>
    public class DepartmentReportDalModel
    {
        /// <summary>
        /// 父级部门ID
        /// </summary>
        public int? ParentDepartmentId { get; set; }
        /// <summary>
        /// 部门Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 打印黑白总张数
        /// </summary>
        public int PrintBlackCount { get; set; }
        /// <summary>
        /// 打印彩色总张数
        /// </summary>
        public int PrintColorCount { get; set; }
        /// <summary>
        /// 打印单面总张数
        /// </summary>
        public int PrintSimpleCount { get; set; }
        /// <summary>
        /// 打印双面总张数
        /// </summary>
        public int PrintDuplexCount { get; set; }
        /// <summary>
        /// 打印总张数
        /// </summary>
        public int PrintTotalCount { get; set; }


        /// <summary>
        /// 复印黑白总张数
        /// </summary>
        public int CopyBlackCount { get; set; }

        /// <summary>
        /// 复印彩色总张数
        /// </summary>
        public int CopyColorCount { get; set; }


        /// <summary>
        /// 复印单面总张数
        /// </summary>
        public int CopySimpleCount { get; set; }

        /// <summary>
        /// 复印双面总张数
        /// </summary>
        public int CopyDuplexCount { get; set; }
        /// <summary>
        /// 复印总张数
        /// </summary>
        public int CopyTotalCount { get; set; }

        /// <summary>
        /// 扫描图片总数
        /// </summary>
        public int ScanTotalCount { get; set; }

        /// <summary>
        /// 总消费
        /// </summary>
        public long OutputTotalCost { get; set; }
        
        /// <summary>
        /// 纸型统计
        /// </summary>
        public List<PaperCountReportDalModel> PaperCounts { get; set; }
    }
}
