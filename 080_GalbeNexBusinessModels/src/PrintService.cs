/*
 * Entity for the PrintService table, extending a ServiceInfo row one-to-one. Both share the same
 * Id, which the caller must set because the database does not generate it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 工作站（打印服务）：ServiceInfo 的扩展，Id 与 ServiceInfo.Id 相同。
    /// </summary>
    [Table("PrintService")]
    public class PrintService
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("Id")]
        public int Id { get; set; }

        [Required]
        [Column("IsBackup")]
        public int IsBackup { get; set; }

        /// <summary>
        /// MainId is nullable and may be left empty, unlike the other integer columns.
        /// </summary>
        [Column("MainId")]
        public int? MainId { get; set; }

        [Required]
        [Column("IsEnabledFilter")]
        public int IsEnabledFilter { get; set; }

        [Required]
        [Column("ListType")]
        public int ListType { get; set; }

        [Required]
        [Column("ListContentType")]
        public int ListContentType { get; set; }

        [MaxLength(200)]
        [Column("FtpPwd")]
        public string FtpPwd { get; set; }

        /// <summary>
        /// ForeignKey("Id") makes the primary key also the foreign key, so the Id must match an
        /// existing ServiceInfo.
        /// </summary>
        [ForeignKey("Id")]
        public virtual ServiceInfo ServiceInfo { get; set; }
    }
}
