/*
 * Entity for the PrinterNetWarn table, one row per warning read from a printer. It stores the
 * warning's index, level, group, position and code as integers, an optional description of up to
 * 500 characters and the recording time. The PrinterInfo navigation loads the printer through
 * PrinterInfo_Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 打印机网络预警记录。
    /// </summary>
    [Table("PrinterNetWarn")]
    public class PrinterNetWarn
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id { get; set; }

        [Required]
        [Column("PrinterInfo_Id")]
        public int PrinterInfo_Id { get; set; }

        [Required]
        [Column("NetWarnIndex")]
        public int NetWarnIndex { get; set; }

        [Required]
        [Column("NetWarnLevel")]
        public int NetWarnLevel { get; set; }

        /// <summary>
        /// The column name NetWarnTraningLevel is kept exactly as the table spells it.
        /// </summary>
        [Required]
        [Column("NetWarnTraningLevel")]
        public int NetWarnTraningLevel { get; set; }

        [Required]
        [Column("NetWarnGroup")]
        public int NetWarnGroup { get; set; }

        /// <summary>
        /// NetWarnGroup and NetWarnGroupIndex are separate integers, and the model attaches no
        /// range to their values.
        /// </summary>
        [Required]
        [Column("NetWarnGroupIndex")]
        public int NetWarnGroupIndex { get; set; }

        [Required]
        [Column("NetWarnPosition")]
        public int NetWarnPosition { get; set; }

        [Required]
        [Column("NetWarnCode")]
        public int NetWarnCode { get; set; }

        [MaxLength(500)]
        [Column("WarnDescription")]
        public string WarnDescription { get; set; }

        [Required]
        [Column("WarnTime")]
        public DateTime WarnTime { get; set; }

        [ForeignKey("PrinterInfo_Id")]
        public virtual PrinterInfo PrinterInfo { get; set; }
    }
}
