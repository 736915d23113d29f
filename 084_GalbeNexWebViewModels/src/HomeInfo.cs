using System;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Home page figures. The totals are long, but the three daily page counts are int? and may be
    /// null. A view must show null differently from zero.
    /// </summary>
    public class HomeInfo
    {
        public int UserId { get; set; }
        /// <summary>
        /// 待打印任务数量
        /// </summary>
        public long WaitPrinterNumber { get; set; }

        /// <summary>
        /// 异常打印任务数量（已取消）
        /// </summary>
        public long CancelPrinterNumber { get; set; }

        /// <summary>
        /// 公司总额度
        /// </summary>
        public long TotalAmount { get; set; }

        /// <summary>
        /// 公司剩余额度
        /// </summary>
        public long SurplusAmount { get; set; }

        /// <summary>
        /// 打印机数量
        /// </summary>
        public long PrinterNumber { get; set; }

        /// <summary>
        /// 用户数量
        /// </summary>
        public long UserSum { get; set; }

        /// <summary>
        /// 组织结构数量
        /// </summary>
        public long DepartmentSum { get; set; }

        /// <summary>
        /// 角色数量
        /// </summary>
        public long RoleSum { get; set; }

        /// <summary>
        /// 无卡用户数量
        /// </summary>
        public long NoCard { get; set; }

        /// <summary>
        /// 今日复印彩色打印张数
        /// </summary>
        public int? PCopyColorNum { get; set; }

        /// <summary>
        /// 今日复印黑白打印张数
        /// </summary>
        public int? PCopyBlackNum { get; set; }

        /// <summary>
        /// 今日扫描打印数
        /// </summary>
        public int? ScanNum { get; set; }

        public int Type { get; set; }
    }
}
