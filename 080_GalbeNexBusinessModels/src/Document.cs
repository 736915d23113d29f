/*
 * Maps one row of the "Document" table as an Entity Framework entity, configured entirely through
 * data-annotation attributes. The database generates Id on insert, and other tables key off that
 * value. DocumentInfo reuses it as its own primary key, and DocumentOutput stores it in
 * Document_Id. So a Document has to be saved, and its Id read back, before either dependent row
 * can be built. Status, job, type, colour, duplex, direction and paper-source fields are plain
 * ints. Their code values are listed only in the summaries, and nothing here rejects other
 * numbers. Index attributes cover User_Id, DocumentStatus, JobType, DocumentType and CreateTime,
 * and MaxLength caps each string column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 文档(打印文档/扫描文档)
    /// </summary>
    [Table("Document")]//Document
    public class Document
    {
        /// <summary>
        /// 业务编号
        /// </summary>
        [Key()]
        [Column("Id")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        /// <summary>
        /// 用户业务编号
        /// </summary>
        [Column("User_Id")]
        [Required()]
        [Index("IX_Document_UserId")]
        public int User_Id { get; set; } 
        /// <summary>
        /// 单号((打印文档)GUID/(扫描文档)(custom:1/KeyA=KeyB=KeyC[Scan]))	
        /// </summary>
        [Column("DocNo")]
        [Required()]
        [MaxLength(50)]
        public string DocNo { get; set; } 
        /// <summary>
        /// 文档名称	
        /// </summary>
        [Column("Name")]
        [MaxLength(200)]
        public string Name { get; set; } 
        /// <summary>
        /// 文档状态(1:已提交文档,等待执行/2:打印服务开始执行(进度类型分两阶段，阶段1/10起始阶段2/阶段2/20起始阶段3/阶段3/30起始阶段4/阶段4/40起始阶段5/阶段5/50起始阶段6/阶段6/60起始阶段7/阶段7/70起始阶段8/阶段8/80起始阶段9/阶段9/90/60秒超时异常终止/阶段9/90起始阶段10/阶段10(满分)/成功结束)/11:UserKey缓存失败/12:验证打印文件是否可打印:不能打开文件等/13:验证打印机发送失败/14:文档处理中途失败/15:获取打印信息失败(如打印机打印超时/30秒,50秒,70秒/打印机未识别或未上线等情况下发生)/16:打印机打印作业真正失败/21:正在提交添加水印的作业/22:提交添加水印的作业失败/23:正在等待添加水印的作业处理;/24:执行添加水印的作业失败)/100:成功完成/-1:文件不存在/-2:文件类型不识别)	
        /// </summary>
        [Column("DocumentStatus")]
        [Required()]
        [Index("IX_Document_DocumentStatus")]
        public int DocumentStatus { get; set; } 
        /// <summary>
        /// 打印服务类型(1:标准(本地)打印服务/2:独立(标准)打印服务)	
        /// </summary>
        [Column("JobType")]
        [Required()]
        [Index("IX_Document_JobType")]
        public int JobType { get; set; } 
        /// <summary>
        /// 文档类别(1:App打印上传/2:官网打印上传/101:客户端扫描)	
        /// </summary>
        [Column("DocumentType")]
        [Required()]
        [Index("IX_Document_DocumentType")]
        public int DocumentType { get; set; } 
        /// <summary>
        /// 文档远程预览类型(1:文档.(Doc|Xls)文件/2:文档.(pdf)文件)	
        /// </summary>
        [Column("PreviewType")]
        [Required()]
        public int PreviewType { get; set; } 
        /// <summary>
        /// 打印颜色类型(1:全彩打印/2:全黑打印)	
        /// </summary>
        [Column("ColorType")]
        [Required()]
        public int ColorType { get; set; } 
        /// <summary>
        /// 单面/双面打印类型(1:单面打印/2:双面打印)	
        /// </summary>
        [Column("SimpleDuplexType")]
        [Required()]
        public int SimpleDuplexType { get; set; } 
        /// <summary>
        /// 打印进纸方式(0:自动,看服务器默认/1:短边,Duplex Tumble="LongEdge"/2:长边,Duplex Tumble="ShortEdge")	
        /// </summary>
        [Column("PrintDirection")]
        [Required()]
        public int PrintDirection { get; set; } 
        /// <summary>
        /// 文档打印纸张类型	
        /// </summary>
        [Column("PageSize")]
        [MaxLength(50)]
        public string PageSize { get; set; } 
        /// <summary>
        /// 文档打印纸张类型`[A3][A4][A5][B5JIS][B5][Statment][Envelope]`	
        /// </summary>
        [Column("PageWidth")]
        [Required()]
        public int PageWidth { get; set; } 
        /// <summary>
        /// 文档打印纸张类型高度`[A3][A4][A5][B5JIS][B5][Statment][Envelope]`	
        /// </summary>
        [Column("PageHeight")]
        [Required()]
        public int PageHeight { get; set; } 
        /// <summary>
        /// 文档页数	
        /// </summary>
        [Column("PageCount")]
        [Required()]
        public int PageCount { get; set; } 
        /// <summary>
        /// 打印份数	
        /// </summary>
        [Column("Copies")]
        [Required()]
        public int Copies { get; set; } 
        /// <summary>
        /// 打印纸选项(0:不指定,使用打印机默认/1:桌面载纸/2:多用途设备)	
        /// </summary>
        [Column("PaperSource")]
        [Required()]
        public int PaperSource { get; set; } 
        /// <summary>
        /// 打印文件路径	
        /// </summary>
        [Column("PrintFilePath")]
        [MaxLength(200)]
        public string PrintFilePath { get; set; } 
        /// <summary>
        /// 源文件路径	
        /// </summary>
        [Column("DocFilePath")]
        [MaxLength(200)]
        public string DocFilePath { get; set; } 
        /// <summary>
        /// 文档文本路径	
        /// </summary>
        [Column("TxtFilePath")]
        [MaxLength(200)]
        public string TxtFilePath { get; set; } 
        /// <summary>
        /// 客户端打印机共享名称	
        /// </summary>
        [Column("ClientPrinterName")]
        [MaxLength(200)]
        public string ClientPrinterName { get; set; } 
        /// <summary>
        /// 客户端打印机所在服务器名称	
        /// </summary>
        [Column("ClientPrinterDrive")]
        [MaxLength(200)]
        public string ClientPrinterDrive { get; set; } 
        /// <summary>
        /// 临时打印文件大小(字节数)	
        /// </summary>
        [Column("PrintFileSize")]
        [Required()]
        public long PrintFileSize { get; set; } 
        /// <summary>
        /// 创建时间	
        /// </summary>
        [Column("CreateTime")]
        [Required()]
        [Index("IX_Document_CreateTime")]
        public DateTime CreateTime { get; set; } 

        /// <summary>
        /// Ties the User navigation to User_Id by name. EF conventions look for "UserId" or "Id"
        /// patterns without an underscore, so the attribute is what links this underscore-named
        /// column. Because User_Id is a non-nullable int, every Document must point to an existing
        /// User row. When the User_Id value and the loaded User object disagree before saving, EF
        /// reconciles them, so set them consistently. The property is virtual so EF can substitute
        /// a lazy-loading proxy when proxies are enabled.
        /// </summary>
        [ForeignKey("User_Id")]
        public virtual User User { get; set; }
    }
}
