/*
 * Holds the latest status code, optional description and UpdateTime for one printer. Its Id is
 * both the primary key and the foreign key to PrinterInfo, so each printer has at most one status
 * row.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
    [Table("PrinterMonitorStatus")]
    public class PrinterMonitorStatus
    {
        #region 导航属性
        [ForeignKey("Id")]
        public virtual PrinterInfo PrinterInfo { get; set; }

        #endregion

        #region 字段属性（列）
        /// <summary>
        /// DatabaseGeneratedOption.None means the database assigns no Id, so the caller has to set
        /// Id to an existing PrinterInfo Id before inserting.
        /// </summary>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Id { get; set; }
         
        [Required]
        [Column("PrinterStatus")]
        public int PrinterStatus { get; set; }
         
        [Column("StatusDescription")]
        [MaxLength(255)]
        public string StatusDescription { get; set; }
         
        [Required]
        [Column("UpdateTime")]
        public DateTime UpdateTime { get; set; }
        #endregion
    }
}
