/*
 * Maps the "DocumentInfo" table, a one-to-zero-or-one extension of Document that shares its
 * primary key. Id is not database-generated; the Document navigation declares Id itself as the
 * foreign key. The caller must therefore copy the Id of an already-saved Document, for example
 * setting Id to 57 after the Document insert returns 57. Relationships to print service,
 * department, project, backup service and printer are nullable ints, so each may be absent. Names,
 * accounts and printer name sit in their own text columns alongside those ids, so writers must
 * fill them directly. Flags such as IsApproval, IsWatermark, IsCharge and IsSecret are 0/1 ints,
 * and IsAmount also allows 2.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 文档(打印文档(全部字段)/扫描文档(仅使用文档名称/状态/时间/瞬时文件路径/类型/用户等字段，其余字段保持为空)
    /// </summary>
    [Table("DocumentInfo")]//DocumentInfo
    public class DocumentInfo
    {
        /// <summary>
        /// 业务编号
        /// </summary>
        [Key()]
        [Column("Id")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Id { get; set; } 
        /// <summary>
        /// ServiceInfo.Id	
        /// </summary>
        [Column("PrintService_Id")]
        public int? PrintService_Id { get; set; } 
        /// <summary>
        /// 用户姓名	
        /// </summary>
        [Column("UserName")]
        [Required()]
        [MaxLength(200)]
        [Index("IX_DocumentInfo_UserName")]
        public string UserName { get; set; } 
        /// <summary>
        /// 用户账户	
        /// </summary>
        [Column("UserAccount")]
        [Required()]
        [MaxLength(200)]
        [Index("IX_DocumentInfo_UserAccount")]
        public string UserAccount { get; set; } 
        /// <summary>
        /// 部门编号	
        /// </summary>
        [Column("Department_Id")]
        [Index("IX_DocumentInfo_Department_Id")]
        public int? Department_Id { get; set; } 
        /// <summary>
        /// 部门名称	
        /// </summary>
        [Column("DepartmentName")]
        [MaxLength(200)]
        public string DepartmentName { get; set; } 
        /// <summary>
        /// 项目编号	
        /// </summary>
        [Column("ProjectInfo_Id")]
        public int? ProjectInfo_Id { get; set; } 
        /// <summary>
        /// 项目名称	
        /// </summary>
        [Column("ProjectName")]
        [MaxLength(200)]
        public string ProjectName { get; set; } 
        /// <summary>
        /// 是否审批(0:不需要审批/1:需要审批)	
        /// </summary>
        [Column("IsApproval")]
        [Required()]
        public int IsApproval { get; set; } 
        /// <summary>
        /// 审批状态(1:待审批/2:同意/3:拒绝)	
        /// </summary>
        [Column("ApprovalStatus")]
        [Required()]
        [Index("IX_DocumentInfo_ApprovalStatus")]
        public int ApprovalStatus { get; set; } 
        /// <summary>
        /// 审批人业务编号	
        /// </summary>
        [Column("ApprovalUserId")]
        public int? ApprovalUserId { get; set; } 
        /// <summary>
        /// 审批人账户	
        /// </summary>
        [Column("ApprovalUserAccount")]
        [MaxLength(200)]
        public string ApprovalUserAccount { get; set; } 
        /// <summary>
        /// 审批人姓名	
        /// </summary>
        [Column("ApprovalUserName")]
        [MaxLength(200)]
        public string ApprovalUserName { get; set; } 
        /// <summary>
        /// 审批内容	
        /// </summary>
        [Column("ApprovalText")]
        [MaxLength(512)]
        public string ApprovalText { get; set; } 
        /// <summary>
        /// 是否添加水印(0:不需要加水印/1:加水印)	
        /// </summary>
        [Column("IsWatermark")]
        [Required()]
        public int IsWatermark { get; set; } 
        /// <summary>
        /// 水印状态(0:未开始/1:已提交需要加水印的作业/2:已开始水印添加/3:已完成水印添加/4:发生错误的作业)	
        /// </summary>
        [Column("WatermarkStatus")]
        [Required()]
        public int WatermarkStatus { get; set; } 
        /// <summary>
        /// 是否添加办公复印(0:不需要办公复印/1:办公复印)	
        /// </summary>
        [Column("IsOfficeCopy")]
        [Required()]
        public int IsOfficeCopy { get; set; } 
        /// <summary>
        /// ServiceInfo.Id	
        /// </summary>
        [Column("FileBackupService_Id")]
        public int? FileBackupService_Id { get; set; } 
        /// <summary>
        /// PrinterInfo.Id	
        /// </summary>
        [Column("PrinterInfo_Id")]
        [Index("IX_DocumentInfo_PrinterInfo_Id")]
        public int? PrinterInfo_Id { get; set; } 
        /// <summary>
        /// 打印机名称	
        /// </summary>
        [Column("PrinterName")]
        [MaxLength(200)]
        public string PrinterName { get; set; } 
        /// <summary>
        /// 打印作业总份数	
        /// </summary>
        [Column("OutputTotalCount")]
        public int? OutputTotalCount { get; set; } 
        /// <summary>
        /// 打印时间	
        /// </summary>
        [Column("OutputTime")]
        [Index("IX_DocumentInfo_OutputTime")]
        public DateTime? OutputTime { get; set; } 
        /// <summary>
        /// 是否已计费(0:未计费/1:已计费)	
        /// </summary>
        [Column("IsCharge")]
        [Required()]
        public int IsCharge { get; set; } 
        /// <summary>
        /// 是否已扣费(0:未扣费/1:已扣费)	
        /// </summary>
        [Column("IsMoney")]
        [Required()]
        public int IsMoney { get; set; } 
        /// <summary>
        /// 总计费	
        /// </summary>
        [Column("TotalCost")]
        public long? TotalCost { get; set; } 
        /// <summary>
        /// 是否已计费扣费(0:未计费/1:已计费/2:已计费并已扣费)	
        /// </summary>
        [Column("IsAmount")]
        [Required()]
        public int IsAmount { get; set; } 
        /// <summary>
        /// 黑白打印计数	
        /// </summary>
        [Column("UserBlackAmount")]
        [Required()]
        public int UserBlackAmount { get; set; } 
        /// <summary>
        /// 彩色打印计数	
        /// </summary>
        [Column("UserColorAmount")]
        [Required()]
        public int UserColorAmount { get; set; } 
        /// <summary>
        /// 保密打印(0:不保密/1:保密)	
        /// </summary>
        [Column("IsSecret")]
        [Required()]
        public int IsSecret { get; set; } 
        /// <summary>
        /// 提交扫描文档业务，最近一次指定的客户端超时时间	
        /// </summary>
        [Column("Timeout")]
        public DateTime? Timeout { get; set; } 

        /// <summary>
        /// PrintService_Id is nullable, so this relationship is optional and the navigation loads
        /// as null when no print service is recorded. As with every navigation here, the explicit
        /// ForeignKey attribute is needed because EF's naming conventions would not match the
        /// underscore-style key property on their own.
        /// </summary>
        [ForeignKey("PrintService_Id")]
        public virtual PrintService PrintService { get; set; }

        /// <summary>
        /// Optional link through the nullable, indexed Department_Id. DepartmentName is a separate
        /// column and is not read through this navigation.
        /// </summary>
        [ForeignKey("Department_Id")]
        public virtual Department Department { get; set; }

        /// <summary>
        /// Optional link through the nullable ProjectInfo_Id. ProjectName is stored independently
        /// of it.
        /// </summary>
        [ForeignKey("ProjectInfo_Id")]
        public virtual ProjectInfo ProjectInfo { get; set; }

        /// <summary>
        /// Second service-related relationship, typed ServiceInfo rather than PrintService. It uses
        /// its own nullable key FileBackupService_Id, so it is configured independently of the
        /// PrintService link above.
        /// </summary>
        [ForeignKey("FileBackupService_Id")]
        public virtual ServiceInfo FileBackupService { get; set; }

        /// <summary>
        /// Optional link through the nullable, indexed PrinterInfo_Id. PrinterName is kept as its
        /// own column beside it.
        /// </summary>
        [ForeignKey("PrinterInfo_Id")]
        public virtual PrinterInfo PrinterInfo { get; set; }

        /// <summary>
        /// Naming Id as the foreign key makes this row's primary key also its reference to
        /// Document. That yields at most one DocumentInfo per Document, and Id must match an
        /// existing Document.Id when saving. Since the key is shared, loading by Document.Id finds
        /// the matching DocumentInfo directly.
        /// </summary>
        [ForeignKey("Id")]
        public virtual Document Document { get; set; }
    }
}
