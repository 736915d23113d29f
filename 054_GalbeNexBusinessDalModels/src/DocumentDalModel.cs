using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// [Serializable] makes every field part of the serialized state. Any new field must be of a
    /// serializable type, and renaming or retyping a field breaks data that was serialized before
    /// the change. All current fields are primitives, strings, DateTime or their nullable forms.
    /// </summary>
    [Serializable]
    public class DocumentDalModel
    {
        /// <summary>
        /// IsApproval, IsWatermark, IsCharge, IsMoney, IsOfficeCopy, IsSecret and IsAmount are int
        /// flags, not bool; the comments on IsMoney, IsSecret and IsAmount give the values 0 and 1.
        /// JobType numbers copy as 1 and print as 2, which is the reverse of ReportType in
        /// ChartDataSearchDalModel, where 1 is print and 2 is copy. ColorType uses 1 for mono and 2
        /// for colour, as DocumentOutputDalModel does, while MfpScanInfoDalModel.Color uses 0 for
        /// colour and 1 for black. User, department, approver, project and printer names are
        /// carried beside their ids. TotalCost is a nullable long.
        /// </summary>
        public int Id { get; set; }

		/// <summary>
		/// 用户ID
		/// </summary>
		public int UserId { get; set; }
        

		/// <summary>
		/// 文件编号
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
		/// 作业类型(1,复印,2,打印,3,扫描)
		/// </summary>
		public int JobType { get; set; }
        

		/// <summary>
		/// 真实类型(暂时弃用)
		/// </summary>
		public int DocumentType { get; set; }
        

		/// <summary>
		/// 是否预览
		/// </summary>
		public int PreviewType { get; set; }
        

		/// <summary>
		/// 输出颜色(1,单色，2，彩色)
		/// </summary>
		public int ColorType { get; set; }
        

		/// <summary>
		/// 单双面(1,单面，2，双面)
		/// </summary>
		public int SimpleDuplexType { get; set; }
        

		/// <summary>
		/// 打印方向
		/// </summary>
		public int PrintDirection { get; set; }
        

		/// <summary>
		/// 打印纸型
		/// </summary>
		public string PageSize { get; set; }
        

		/// <summary>
		/// 宽高(宽毫米)
		/// </summary>
		public int PageWidth { get; set; }
        

		/// <summary>
		/// 高度(毫米)
		/// </summary>
		public int PageHeight { get; set; }
        

		/// <summary>
		/// 页数
		/// </summary>
		public int PageCount { get; set; }
        

		/// <summary>
		/// 打印份数
		/// </summary>
		public int Copies { get; set; }
        

		/// <summary>
		/// 纸源(暂时弃用)
		/// </summary>
		public int PaperSource { get; set; }
        

		/// <summary>
		/// 打印文件路径(WEB路径)
		/// </summary>
		public string PrintFilePath { get; set; }
        

		/// <summary>
		/// 源文件路径(GUN网关内路径)
		/// </summary>
		public string DocFilePath { get; set; }
        

		/// <summary>
		/// 报文文件路径(网关内)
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
		/// 打印文件大小
		/// </summary>
		public long PrintFileSize { get; set; }
        

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CreateTime { get; set; }
        

		/// <summary>
		/// 打印服务ID
		/// </summary>
		public int? PrintServiceId { get; set; }
        

		/// <summary>
		/// 用户名称
		/// </summary>
		public string UserName { get; set; }

        /// <summary>
        /// 账号
        /// </summary>
        public string UserAccount { get; set; } 
        

		/// <summary>
		/// 部门ID
		/// </summary>
		public int? DepartmentId { get; set; }
        

		/// <summary>
		/// 部门名称
		/// </summary>
		public string DepartmentName { get; set; }
        

		/// <summary>
		/// 项目代码ID
		/// </summary>
		public int? ProjectInfoId { get; set; }
        

		/// <summary>
		/// 项目代码
		/// </summary>
		public string ProjectName { get; set; }
        

		/// <summary>
		/// 是否需要审核
		/// </summary>
		public int IsApproval { get; set; }
        

		/// <summary>
		/// 审核人ID
		/// </summary>
		public int? ApprovalUserId { get; set; }

        /// <summary>
        /// 审核人账号
        /// </summary>
        public string ApprovalUserAccount { get; set; }

        /// <summary>
        /// 审核人姓名
        /// </summary>
        public string ApprovalUserName { get; set; }

        /// <summary>
		/// 审核状态 
		/// </summary>
		public int ApprovalStatus { get; set; }
        

		/// <summary>
		/// 审核意见
		/// </summary>
		public string ApprovalText { get; set; }
        

		/// <summary>
		/// 是否水印
		/// </summary>
		public int IsWatermark { get; set; }
        

		/// <summary>
		/// 水印状态
		/// </summary>
		public int WatermarkStatus { get; set; }

        /// <summary>
        /// 备份服务ID
        /// </summary>
        public int? FileBackupServiceId { get; set; }

        /// <summary>
        /// 打印机ID
        /// </summary>
        public int? PrinterInfoId { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// 输出总张数
        /// </summary>
        public int? OutputTotalCount { get; set; }

        /// <summary>
        /// 输出时间
        /// </summary>
		public DateTime? OutputTime { get; set; }

        /// <summary>
		/// 是否需要计费
		/// </summary>
		public int IsCharge { get; set; }

        /// <summary>
		/// 是否扣费（0未扣费，1已扣费）
		/// </summary>
		public int IsMoney { get; set; }

        /// <summary>
		/// 消费价格
		/// </summary>
		public long? TotalCost { get; set; }

        /// <summary>
        /// 办公复印
        /// </summary>
        public int IsOfficeCopy { get; set; }
        /// <summary>
        /// 是否保密（0否，1是）
        /// </summary>
        public int IsSecret { get; set; }
        /// <summary>
        /// 是否额度（0否 1是）
        /// </summary>
        public int IsAmount { get; set; }
        /// <summary>
        /// 用户额度扣除黑白张数
        /// </summary>
        public int UserBlackAmount { get; set; }
        /// <summary>
        /// 用户额度扣除彩色张数
        /// </summary>
        public int UserColorAmount { get; set; }

        /// <summary>
        /// 超时时间
        /// </summary>
        public DateTime? Timeout { get; set; }
        /// <summary>
        /// 打印机IP地址
        /// </summary>
        public string PrinterIp { get; set; }
        /// <summary>
        /// 打印机品牌
        /// </summary>
        public int PrinterBrand { get; set; }
        
    }
}
