namespace GalbeNex.WebApi.Views
{
    /// <summary>
    /// Flat record of one submitted document, carrying user, department, project, approval, printer
    /// and billing details together. The Is* flags are ints rather than bools, so values other than
    /// 0 and 1 can arrive, and an unset flag reads as 0. Links that may be absent, such as
    /// DepartmentId or PrinterInfoId, are nullable, so null means no link while 0 remains a
    /// distinct value. The other ints, such as UserId, PageCount and Copies, read 0 when not
    /// supplied. Names kept beside ids, such as DepartmentName next to DepartmentId, are separate
    /// values, and nothing here keeps the two in step. CreateTime, OutputTime, PrintFileSize and
    /// TotalCost are strings, so no format or range is checked here. Sorting them as text compares
    /// characters, so "9" sorts after "10" and "2.5" after "12.0". UserBackAmount and
    /// UserColorAmount hold the user's remaining black-and-white and colour balances as plain ints.
    /// </summary>
    public class PrintDocumentInfo
    {
        /// <summary>
        /// 自增Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 文档流水号
        /// </summary>
        public string DocNo { get; set; }

        /// <summary>
        /// 文档名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 文档状态
        /// </summary>
        public int DocumentStatus { get; set; }

        /// <summary>
        /// 打印类型
        /// </summary>
        public int JobType { get; set; }

        /// <summary>
        /// 文档类型
        /// </summary>
        public int DocumentType { get; set; }

        /// <summary>
        /// 预览类型
        /// </summary>
        public int PreviewType { get; set; }

        /// <summary>
        /// 颜色类型
        /// </summary>
        public int ColorType { get; set; }

        /// <summary>
        /// 单双面类型
        /// </summary>
        public int SimpleDuplexType { get; set; }

        /// <summary>
        /// 装订方向
        /// </summary>
        public int PrintDirection { get; set; }

        /// <summary>
        /// 纸张大小
        /// </summary>
        public string PageSize { get; set; }

        /// <summary>
        /// 纸张宽
        /// </summary>
        public int PageWidth { get; set; }

        /// <summary>
        /// 纸张高
        /// </summary>
        public int PageHeight { get; set; }

        /// <summary>
        /// 打印页数
        /// </summary>
        public int PageCount { get; set; }

        /// <summary>
        /// 打印份数
        /// </summary>
        public int Copies { get; set; }

        /// <summary>
        /// 纸张来源
        /// </summary>
        public int PaperSource { get; set; }

        /// <summary>
        /// 打印原始地址（提交保存的地址）
        /// </summary>
        public string PrintFilePath { get; set; }

        /// <summary>
        /// 打印文档地址
        /// </summary>
        public string DocFilePath { get; set; }

        /// <summary>
        /// 打印文本地址
        /// </summary>
        public string TxtFilePath { get; set; }

        /// <summary>
        /// 客户端本地打印机名称
        /// </summary>
        public string ClientPrinterName { get; set; }

        /// <summary>
        /// 客户端本地打印机驱动
        /// </summary>
        public string ClientPrinterDrive { get; set; }

        /// <summary>
        /// 打印文件大小
        /// </summary>
        public string PrintFileSize { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 打印服务器Id
        /// </summary>
        public int? PrintServiceId { get; set; }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户账号
        /// </summary>
        public string UserAccount { get; set; }

        /// <summary>
        /// 部门Id
        /// </summary>
        public int? DepartmentId { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 课题Id
        /// </summary>
        public int? ProjectInfoId { get; set; }

        /// <summary>
        /// 课题名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 文档是否已审批
        /// </summary>
        public int IsApproval { get; set; }

        /// <summary>
        /// 审批人Id
        /// </summary>
        public int? ApprovalUserId { get; set; }

        /// <summary>
        /// 审批人账号
        /// </summary>
        public string ApprovalUserAccount { get; set; }

        /// <summary>
        /// 审批人名字
        /// </summary>
        public string ApprovalUserName { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public int ApprovalStatus { get; set; }

        /// <summary>
        /// 审批文本
        /// </summary>
        public string ApprovalText { get; set; }

        /// <summary>
        /// 是否启动水印
        /// </summary>
        public int IsWatermark { get; set; }

        /// <summary>
        /// 水印状态
        /// </summary>
        public string WatermarkStatus { get; set; }

        /// <summary>
        /// 是否复印
        /// </summary>
        public int IsOfficeCopy { get; set; }

        /// <summary>
        /// 文件备份服务器Id
        /// </summary>
        public int? FileBackupServiceId { get; set; }

        /// <summary>
        /// 打印机Id
        /// </summary>
        public int? PrinterInfoId { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// 打印总页数
        /// </summary>
        public int? OutputTotalCount { get; set; }

        /// <summary>
        /// 打印时间
        /// </summary>
        public string OutputTime { get; set; }

        /// <summary>
        /// 是否成本核算
        /// </summary>
        public int IsCharge { get; set; }

        /// <summary>
        /// 是否计费
        /// </summary>
        public int IsMoney { get; set; }

        /// <summary>
        /// 总费用
        /// </summary>
        public string TotalCost { get; set; }

        /// <summary>
        /// 是否记次
        /// </summary>
        public int IsAmount { get; set; }

        /// <summary>
        /// 用户剩余黑白积分
        /// </summary>
        public int UserBackAmount { get; set; }

        /// <summary>
        /// 用户剩余彩色积分
        /// </summary>
        public int UserColorAmount { get; set; }

        /// <summary>
        /// 是否密信打印
        /// </summary>
        public int IsSecret { get; set; }

        /// <summary>
        /// 流水编号
        /// </summary>
        public string GUID { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        public string KeyWord { get; set; }
    }
}
