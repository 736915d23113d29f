using System.Web;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Paged search over check-out records. IsSuccess and SecuityId default to 0, and 0 is also the
    /// documented failure value of IsSuccess, so an unset filter and a request for failed records
    /// look the same here. The date bounds are strings.
    /// </summary>
    public class PrintResultPageParam:PageParameter
    {
        /// <summary>
        /// 登录账号
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// IP
        /// </summary>
        public string Ip { get; set; }
        /// <summary>
        /// pc名称
        /// </summary>
        public string PcName { get; set; }
        /// <summary>
        /// MAC
        /// </summary>
        public string MAC { get; set; }        
        /// <summary>
        /// 文档名称
        /// </summary>
        public string DocName { get; set; }

        /// <summary>
        /// 文档编号
        /// </summary>
        public string DocNo { get; set; }
      
        /// <summary>
        /// 操作内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 是否签出成功
        /// 0：FALSE；1:TRUE
        /// </summary>
        public int IsSuccess { get; set; }

        /// <summary>
        /// 合规性Id
        /// </summary>
        public int SecuityId { get; set; }
        /// <summary>
        /// 开始时间点
        /// </summary>
        public string BegDateTime { get; set; }
        /// <summary>
        /// 开始结束点
        /// </summary>
        public string EndDataTime { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }

    }
}
