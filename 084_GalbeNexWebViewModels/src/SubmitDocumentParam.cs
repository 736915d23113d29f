namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// 提交到服务端的打印文件参数（与PrintDocument的属性有区别）
    /// </summary>
    public class SubmitDocumentParam
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 文档编号
        /// </summary>
        public string DocNo { get; set; }
        /// <summary>
        /// 文档名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 文档类型
        /// 0：PCL；1：MICROSOFT WORD；2：EXCEL；3：POWERPOINT；4：PDF；5：TEXT
        /// </summary>
        public string DocumentType { get; set; } 
        /// <summary>
        /// 彩色类型  1单面彩色   2双面彩色  0 黑白 
        /// </summary>
        public int ColorType { get; set; }
        /// <summary>
        /// 0：黑白单面、0：黑白双面；1：彩色单面；2：彩色双面
        /// </summary>
        public int SimpleDuplexType { get; set; }
        /// <summary>
        /// 打印页数
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// 打印份数
        /// </summary>
        public int Copies { get; set; }
        /// <summary>
        /// 打印服务 ID
        /// </summary>
        public int PrintServiceId { get; set; }

        /// <summary>
        /// 项目Id
        /// </summary>
        public int  ProjectInfoId { get; set; }

        /// <summary>
        /// 期望的打印机信息ID
        /// </summary>
        public int PrinterInfoId { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }
        /// <summary>
        /// 纸张方向 1：横装（Landscape） 0：竖装（Portrait）
        /// </summary>
        public int PrintDirection { get; set; }
        /// <summary>
        /// 纸张型号
        /// </summary>
        public string PageSize { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public int PageWidth { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public int PageHeight{ get; set; }
        /// <summary>
        /// 进纸盒
        /// </summary>
        public int PaperSource{ get; set; }
        /// <summary>
        /// 打印文件路径（xps）
        /// </summary>
        public string PrintFilePath { get; set; }
        /// <summary>
        /// 文本信息
        /// </summary>
        public string TxtFilePath { get; set; }
        /// <summary>
        /// 客户端打印机名称
        /// </summary>
        public string ClientPrinterName { get; set; }
        /// <summary>
        /// 客户端打印机驱动
        /// </summary>
        public string ClientPrinterDrive { get; set; }

        /// <summary>
        /// 是否启用审批
        /// </summary>
        public int IsApproval { get; set; }

        /// <summary>
        /// 审批人id
        /// </summary>
        public int? ApprovalUserId { get; set; }
        /// <summary>
        /// 审批意见
        /// </summary>
        public string ApprovalText { get; set; }

        /// <summary>
        /// 是否打印水印
        /// </summary>
        public int IsWatermark { get; set; }

        /// <summary>
        /// 是否机密
        /// </summary>
        public int IsSecret { get; set; }

    }
}
