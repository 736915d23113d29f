using System.Web;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// 打印文件签出记录表——主视图Model
    /// </summary>
    public class PrintResultInfo
    {
        /// <summary>
        /// One compliance check-out record. IsSuccess is an int standing for false or true, and
        /// FalseLevel runs from 0 to 3 on the listed scale; neither range is enforced here.
        /// AddDateTime is a preformatted string.
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 登录账号
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 合规性Id
        /// </summary>
        public int SecuityId { get; set; }
        /// <summary>
        /// IP
        /// </summary>
        public string Ip { get; set; }

        /// <summary>
        /// PC名称
        /// </summary>
        public string PcName { get; set; }
        /// <summary>
        /// MAC地址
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
        /// 0：FALSE；1：TRUE
        /// </summary>
        public int IsSuccess { get; set; }
        /// <summary>
        /// 出现合规性风险等级
        /// 0：无风险 ; 1：中风险 ;2：高风险; 3：严重风险
        /// </summary>
        public int FalseLevel { get; set; }
        /// <summary>
        /// 操作时间点
        /// </summary>
        public string AddDateTime { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 合规性名称
        /// </summary>
        public string SecuityName { get; set; }
    }
}
