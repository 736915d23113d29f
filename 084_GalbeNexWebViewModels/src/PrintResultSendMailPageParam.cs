using System.Web;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Paged search over sent compliance mail. SecuityId is an int, so an unset filter arrives as
    /// 0. The date bounds are strings, and EndDataTime must be sent under that exact name to bind.
    /// </summary>
    public class PrintResultSendMailPageParam:PageParameter
    {
        /// <summary>
        /// 文档编号
        /// </summary>
        public string DocNo { get; set; }

        /// <summary>
        /// 文档名称
        /// </summary>
        public string DocName { get; set; }
        /// <summary>
        /// IP*
        /// </summary>
        public string Ip { get; set; }
        /// <summary>
        /// 登录账号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 机构
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 合规性Id
        /// </summary>
        public int SecuityId { get; set; }
        /// <summary>
        /// 开始时间点
        /// </summary>
        public string BegDateTime { get; set; }
        /// <summary>
        /// 结束时间点
        /// </summary>
        public string EndDataTime { get; set; }
    }
}
