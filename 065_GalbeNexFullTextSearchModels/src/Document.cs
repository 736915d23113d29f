/*
 * Maps one row of the Document table: a document number, the path of its text file, a
 * backup-service id, and fields that track index building (an int flag, an attempt count, and
 * create and update times).
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.FullTextSearch.Models
{
    /// <summary>
    /// 公文表
    /// </summary>
    [Table("Document")]
    public class Document
    {
        /// <summary>
        /// The database does not generate this key (DatabaseGeneratedOption.None), so callers must
        /// assign a unique Id before inserting a row.
        /// </summary>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Id { get; set; }

        /// <summary>
        /// 公文编号///标识
        /// </summary>
        [Required]
        [MaxLength(50)]
        [Column("DocNo")]
        public string DocNo { get; set; }
        
        /// <summary>
        /// 文档路径
        /// </summary>
        [Required]
        [MaxLength(200)]
        [Column("TxtFilePath")]
        public string TxtFilePath { get; set; }

        /// <summary>
        /// This is a plain int, so Required can never fail here; a row where it is never set stores
        /// 0.
        /// </summary>
        [Required]
        [Column("FileBackupServiceId")]
        public int FileBackupServiceId { get; set; }

        /// <summary>
        /// 记录创建时间
        /// </summary>
        [Required]
        [Column("CreateTime")]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 是否已建立索引
        /// </summary>
        [Required]
        [Column("IsCreateIndex")]
        public int IsCreateIndex { get; set; }

        /// <summary>
        /// 建立次数
        /// </summary>
        [Required]
        [Column("TryCount")]
        public int TryCount { get; set; }
        /// <summary>
        /// 记录更新时间
        /// </summary>
        [Required]
        [Column("UpdateTime")]
        public DateTime UpdateTime { get; set; }
    }
}
