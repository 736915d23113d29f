namespace GalbeNex.WebApi.Views
{
    /// <summary>
    /// 文档搜索条件
    /// </summary>
    public class PrintDocumentSearchInfo: PageParameter
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 文档状态
        /// </summary>
        public int DocumentStatus { get; set; }

        /// <summary>
        /// 打印类型
        /// </summary>
        public int JobType { get; set; }

        /// <summary>
        /// 颜色类型
        /// </summary>
        public int ColorType { get; set; }

        /// <summary>
        /// 单双面类型
        /// </summary>
        public int SimpleDuplexType { get; set; }

        /// <summary>
        /// 提交开始时间
        /// </summary>
        public string SubmitBeginDate { get; set; }

        /// <summary>
        /// 提交结束时间
        /// </summary>
        public string SubmitEndDate { get; set; }

        /// <summary>
        /// 部门编号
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
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户账号
        /// </summary>
        public string UserAccount { get; set; }

        /// <summary>
        /// 纸张大小
        /// </summary>
        public string PrintPageSize { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// 课题名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 审批人编号
        /// </summary>
        public int ApprovalUserId { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public int ApprovalStatus { get; set; }
    }
}
