using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Read form of UserResetDalModel. It adds UserName and UserAccount, names the scan quota Scan
    /// rather than ScanCount, and keys the row by Id instead of UserId.
    /// </summary>
    public class UserResetInfoDalModel
    {
        public int Id { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户账号
        /// </summary>
        public string UserAccount { get; set; }

        /// <summary>
        /// 黑白打印
        /// </summary>
        public int? PrintBlack { get; set; }

        /// <summary>
        /// 彩色打印
        /// </summary>
        public int? PrintColor { get; set; }

        /// <summary>
        /// 黑白复印
        /// </summary>
        public int? CopyBlack { get; set; }

        /// <summary>
        /// 彩色复印
        /// </summary>
        public int? CopyColor { get; set; }

        /// <summary>
        /// 扫描数
        /// </summary>
        public int? Scan { get; set; }

        /// <summary>
        /// 最后配额日期
        /// </summary>
        public DateTime? EndTime { get; set; }
    }
}
