using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 首页信息统计
    /// </summary>
    public class HomeInfoModel
    {
        /// <summary>
        /// 用户id 0为全部
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 未完成的打印数量
        /// </summary>
        public long WaitPrinterNumber { get; set; }

        /// <summary>
        /// 取消的打印数量
        /// </summary>
        public long CancelPrinterNumber { get; set; }

        /// <summary>
        /// 余额总数量
        /// </summary>
        public long TotalAmount { get; set; }

        /// <summary>
        /// 已使用余额数
        /// </summary>
        public long SurplusAmount { get; set; }

        /// <summary>
        /// 打印机总数量
        /// </summary>
        public long PrinterNumber { get; set; }

        /// <summary>
        /// 用户总数量
        /// </summary>
        public long UserSum { get; set; }

        /// <summary>
        /// 部门总数量
        /// </summary>
        public long DepartmentSum { get; set; }

        /// <summary>
        /// 角色总数量
        /// </summary>
        public long RoleSum { get; set; }

        /// <summary>
        /// 未绑定卡片数量
        /// </summary>
        public long NoCard { get; set; }

        /// <summary>
        /// 彩色复印数量
        /// </summary>
        public int? PCopyColorNum { get; set; }

        /// <summary>
        /// 黑白复印数量
        /// </summary>
        public int? PCopyBlackNum { get; set; }

        /// <summary>
        /// 本月扫描张数
        /// </summary>
        public int? ScanNum { get; set; }

        /// <summary>
        /// 超级账户下打印机为1，其他为0
        /// </summary>
        public int Type { get; set; }
    }
}
