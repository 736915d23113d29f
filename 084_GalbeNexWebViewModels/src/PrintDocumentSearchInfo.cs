using System;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Filter for the job list. Only UserId documents 0 as "no filter". For DocumentStatus,
    /// ColorType, SimpleDuplexType and ApprovalStatus, 0 is also a listed code, so this type alone
    /// cannot tell an unset field from a request for that code. The JobType codes here differ from
    /// PrintDocumentInfo.JobType. Dates are yyyy-mm-dd strings.
    /// </summary>
    [Serializable]
    public class PrintDocumentSearchInfo : PageParameter
    {        
        /// <summary>
        /// 用户Id（为0则不过滤）
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 文档状态 0 未打印 1已打印 2取消打印
        /// </summary>
        public int DocumentStatus { get; set; }
        /// <summary>
        /// 文档类型   1 彩色打印 2 黑白打印 3 彩色复印 4 黑白复印
        /// </summary>
        public int JobType { get; set; }
        /// <summary>
        /// 彩印  1  ; 黑白打印  0
        /// </summary>
        public int ColorType { get; set; }
        /// <summary>
        /// 单双打印  0单 1双
        /// </summary>
        public int SimpleDuplexType { get; set; }
        /// <summary>
        /// 开始时间 格式 yyyy-mm-dd
        /// </summary>
        public string SubmitBeginDate { get; set; }
        /// <summary>
        /// 结束时间 格式 yyyy-mm-dd
        /// </summary>
        public string SubmitEndDate { get; set; }
        /// <summary>
        /// 部门Id
        /// </summary>
        public int DepartmentId { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }


        /// <summary>
        /// 文档编号
        /// </summary>
        public string DocNo { get; set; }

        /// <summary>
        /// 文档名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户账户
        /// </summary>
        public string UserAccount { get; set; }

        /// <summary>
        /// 纸张大小
        /// </summary>
        public string PrintPageSize { get; set; }

        /// <summary>
        /// 打印机
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 审批人Id
        /// </summary>
        public int ApprovalUserId { get; set; }

        /// <summary>
        /// 审批状态 0未审批 1审批通过 2审批未通过
        /// </summary>
        public int ApprovalStatus { get; set; }
    }
}
