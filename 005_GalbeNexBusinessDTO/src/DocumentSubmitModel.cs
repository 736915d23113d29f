using System;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 文档数据模型
    /// </summary>
    [Serializable]
    public class DocumentSubmitModel
    {
        /// <summary>
        /// 提交人id
        /// </summary>
        [Required]
        public int UserId { get; set; }

        /// <summary>
        /// 文档编号
        /// </summary>
        [Required]
        public string DocNo { get; set; }

        /// <summary>
        /// 文档名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 文档格式：0.BDC格式，1.Office格式，2.PDF格式
        /// </summary>
        [Required]
        public int DocumentType { get; set; }

        /// <summary>
        /// 色彩模式 1.黑白；2.彩色
        /// </summary>
        [Required]
        public int ColorType { get; set; }

        /// <summary>
        /// 单双面 0：单面 1：双面 List-short 2：双面List-long
        /// </summary>
        [Required]
        public int SimpleDuplexType { get; set; }

        /// <summary>
        /// 打印方向 0.纵向，1.横向
        /// </summary>
        [Required]
        public int PrintDirection { get; set; }

        /// <summary>
        /// 纸张类型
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
        /// 页数
        /// </summary>
        [Required]
        public int PageCount { get; set; }

        /// <summary>
        /// 份数
        /// </summary>
        [Required]
        public int Copies { get; set; }

        /// <summary>
        /// 纸张来源
        /// </summary>
        public int PaperSource { get; set; }

        /// <summary>
        /// BDC文件路径
        /// </summary>
        public string PrintFilePath { get; set; }

        /// <summary>
        /// 原文档文件路径
        /// </summary>
        public string DocFilePath { get; set; }

        /// <summary>
        /// TXT文件路径
        /// </summary>
        public string TxtFilePath { get; set; }

        /// <summary>
        /// 客户端打印使用的打印机名称
        /// </summary>
        public string ClientPrinterName { get; set; }

        /// <summary>
        /// 客户端打印使用的打印机驱动
        /// </summary>
        public string ClientPrinterDrive { get; set; }

        /// <summary>
        /// 提交打印服务器ID
        /// </summary>
        public int PrintServiceId { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        public int? ProjectInfoId { get; set; }

        /// <summary>
        /// 打印审批 0.无需审批 1.需要审批
        /// </summary>
        public int IsApproval { get; set; }

        /// <summary>
        /// 审批人 打印审批使用，其他情况为NULL
        /// </summary>
        public int? ApprovalUserId { get; set; }

        /// <summary>
        /// 审批文本 打印审批使用，其他情况为空
        /// </summary>
        public string ApprovalText { get; set; }

        /// <summary>
        /// 是否使用水印
        /// </summary>
        public int IsWatermark { get; set; }

        /// <summary>
        /// 打印机Id
        /// </summary>
        public int? PrinterInfoId { get; set; }

        /// <summary>
        /// 是否保密（机密打印）0：否 1：是
        /// </summary>
        public int IsSecret { get; set; }

        /// <summary>
        /// 打印机名
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// 0：不是办公复印 1：办公复印
        /// </summary>
        public int IsOfficeCopy { get; set; }
    }
}
