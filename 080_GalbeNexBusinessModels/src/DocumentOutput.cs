/*
 * Maps the "DocumentOutput" table, which holds per-output print settings, page count and optional
 * cost against a document. Document_Id is required and has no uniqueness constraint here, so one
 * document may have several output rows. Both navigations resolve through that same Document_Id,
 * which only works because DocumentInfo shares Document's key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 文档打印配置
    /// </summary>
    [Table("DocumentOutput")]//DocumentOutput
    public class DocumentOutput
    {
        /// <summary>
        /// 业务编号
        /// </summary>
        [Key()]
        [Column("Id")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Id { get; set; } 
        /// <summary>
        /// 打印的文档	
        /// </summary>
        [Column("Document_Id")]
        [Required()]
        public int Document_Id { get; set; } 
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
        /// 纸张大小(a4,a3,a5)
        /// </summary>
        [Column("PageSize")]
        [MaxLength(50)]
        public string PageSize { get; set; } 
        /// <summary>
        /// 打印页数	
        /// </summary>
        [Column("PageCount")]
        [Required()]
        public int PageCount { get; set; } 
        /// <summary>
        /// 打印开销	
        /// </summary>
        [Column("OutputCost")]
        public long? OutputCost { get; set; } 

        /// <summary>
        /// Required link to the Document whose Id is stored in Document_Id.
        /// </summary>
        [ForeignKey("Document_Id")]
        public virtual Document Document { get; set; }

        /// <summary>
        /// Reuses Document_Id against DocumentInfo's primary key. A value like 57 resolves both the
        /// Document and the DocumentInfo with Id 57, so that DocumentInfo row must exist for this
        /// relationship to hold.
        /// </summary>
        [ForeignKey("Document_Id")]
        public virtual DocumentInfo DocumentInfo { get; set; }
    }
}
