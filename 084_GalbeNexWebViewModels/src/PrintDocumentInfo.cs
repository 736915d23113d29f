using System;
using System.Web;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// A print job as listed in the console. JobType, ColorType and SimpleDuplexType each carry
    /// colour information, and nothing here keeps them consistent, so whoever sets one must set the
    /// others to match. The Is flags (IsApproval, IsWatermark, IsCharge, IsMoney, IsAmount,
    /// IsSecret, IsOfficeCopy) are ints rather than bools, so values other than 0 and 1 are not
    /// rejected here. WatermarkStatus is a string even though its documented values are digits, so
    /// compare it as text. Times, PrintFileSize and TotalCost are preformatted strings. A nullable
    /// id set to null means the job has no print service, department, project, approver, backup
    /// service or target printer. DocumentStatus and ApprovalStatus are separate fields and are not
    /// tied together by this type.
    /// </summary>
    [Serializable]
    public class PrintDocumentInfo
    {
        public int Id { get; set; }
        /// <summary>
        /// 提交用户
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
        /// 文档状态 0 待打印 1已打印 2取消打印
        /// </summary>
        public int DocumentStatus { get; set; }
        /// <summary>
        /// 文档所属（沿用10.0代码）
        /// 0   5             0000 0101  黑白单面
        /// 336 1 + 16 + 256  0001 0000  黑白复印
        /// 64  4             0100 0000 黑白双面
        /// 352 4 + 320       0101 0000 黑白复印双面
        /// 65  1 + 64        0100 0001 黑白PDF
        /// 1   1             0000 0001 彩色单面
        /// 2   2             0000 0010  彩色双面
        /// 33  33            0010 0001
        /// 34  32 + 2        0010 0010 彩色复印双面
        /// 32  32            0010 0000 彩色复印
        /// 193 192 + 1       1100 0001 彩色PDF
        /// ---------------
        /// 
        /// 0001 0000  336    1001 0000
        /// 1701               
        /// 是否彩色：1| 32| 33| 34| 64|65|192|193|256
        /// 是否双面：2 | 34 | 1   | 64 | 193
        /// 是否复印：32|33|64
        /// 是否PDF ：64 | 65 | 192 |193
        /// </summary>
        public int JobType { get; set; }
        /// <summary>
        /// 文档类型
        /// 0：PCL；1：MICROSOFT WORD；2：EXCEL；3：POWERPOINT；4：PDF；5：TEXT
        /// </summary>
        public int DocumentType { get; set; }
        /// <summary>
        /// 预览类型 0：打印图片 1：打印真实预览图片
        /// </summary>
        public int PreviewType { get; set; }
        /// <summary>
        /// 彩色类型  1单面彩色   2双面彩色  0 黑白 
        /// </summary>
        public int ColorType { get; set; }
        /// <summary>
        /// 0：黑白单面、0：黑白双面；1：彩色单面；2：彩色双面
        /// </summary>
        public int SimpleDuplexType { get; set; }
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
        /// 进纸盒
        /// </summary>
        public int PaperSource { get; set; }
        /// <summary>
        /// 打印文件路径（xps）
        /// </summary>
        public string PrintFilePath { get; set; }
        /// <summary>
        /// 源文件
        /// </summary>
        public string DocFilePath { get; set; }
        /// <summary>
        /// 文本文件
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
        /// 文件大小
        /// </summary>
        public string PrintFileSize { get; set; }
        /// <summary>
        /// 提交时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 打印服务 ID
        /// </summary>
        public int? PrintServiceId { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户账户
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
        /// 项目Id
        /// </summary>
        public int? ProjectInfoId { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }
        
        /// <summary>
        /// 是否启用审批
        /// </summary>
        public int IsApproval { get; set; }

        /// <summary>
        /// 审批人id
        /// </summary>
        public int? ApprovalUserId { get; set; }

        /// <summary>
        /// 审批人账户
        /// </summary>
        public string ApprovalUserAccount { get; set; }

        /// <summary>
        /// 审批人名称
        /// </summary>
        public string ApprovalUserName { get; set; }

        /// <summary>
        /// 审批状态 0未审批 1审批通过 2审批未通过
        /// </summary>
        public int ApprovalStatus { get; set; }

        /// <summary>
        /// 审批意见
        /// </summary>
        public string ApprovalText { get; set; }

        /// <summary>
        /// 是否打印水印
        /// </summary>
        public int IsWatermark { get; set; }

        /// <summary>
        /// 水印状态
        /// 0 该单元创建 1该单元批准，2进展切换
        /// </summary>
        public string WatermarkStatus { get; set; }

        /// <summary>
        /// 是否复印审计
        /// </summary>
        public int IsOfficeCopy { get; set; }

        /// <summary>
        /// 打印文件审计服务Id
        /// </summary>
        public int? FileBackupServiceId { get; set; }

        /// <summary>
        /// 期望的打印机信息ID
        /// </summary>
        public int? PrinterInfoId { get; set; }

        /// <summary>
        /// 期望的打印机名称
        /// </summary>
        public string PrinterName { get; set; }
        /// <summary>
        /// 输出数
        /// </summary>
        public int? OutputTotalCount { get; set; }

        /// <summary>
        /// 输出时间
        /// </summary>
        public string OutputTime { get; set; }

        /// <summary>
        /// 是否启用计费
        /// </summary>
        public int IsCharge { get; set; }

        /// <summary>
        /// 是否启用金额
        /// </summary>
        public int IsMoney { get; set; }

        /// <summary>
        /// 费用
        /// </summary>
        public string TotalCost { get; set; }

        /// <summary>
        /// 用量是否启用
        /// </summary>
        public int IsAmount { get; set; }

        /// <summary>
        /// 当前打印黑白纸张数
        /// </summary>
        public int UserBackAmount { get; set; }

        /// <summary>
        /// 当前打印彩色纸张数
        /// </summary>
        public int UserColorAmount { get; set; }

        /// <summary>
        /// 是否机密
        /// </summary>
        public int IsSecret { get; set; }

        /// <summary>
        /// GUID
        /// </summary>
        public string GUID { get; set; }
        /// <summary>
        /// 关键字，用于页面搜索
        /// </summary>
        public string KeyWord { get; set; }
    }
}
