using System.Web;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Compliance mail record. Eamil holds the recipient, and AddDateTime is a preformatted string,
    /// so this type does no date arithmetic.
    /// </summary>
    public class PrintResultSendMailInfo
    {

        /// <summary>
        /// 文档名称
        /// </summary>
        public string DocName { get; set; }

        /// <summary>
        /// 文档编号
        /// </summary>
        public string DocNo { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 登录账号
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 操作时间点
        /// </summary>
        public string AddDateTime { get; set; }
        /// <summary>
        /// IP
        /// </summary>
        public string Ip { get; set; }
        /// <summary>
        /// 合规性名称
        /// </summary>
        public string SecuityName { get; set; }
        /// <summary>
        /// 收件人邮箱
        /// </summary>
        public string Eamil { get; set; } 

        /// <summary>
        /// 操作内容
        /// </summary>
        public string Content { get; set; }
    }
}
