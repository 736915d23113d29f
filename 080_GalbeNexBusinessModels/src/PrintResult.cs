/*
 * Entity for the PrintResult table, one row per recorded document print. It holds who printed
 * (UserId, Account), from which machine (Ip, PcName, MAC), what was printed (DocName, DocNo,
 * Content) and the outcome flags with the time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 打印结果（密级文件打印记录）。
    /// </summary>
    [Table("PrintResult")]
    public class PrintResult
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id { get; set; }

        [Required]
        [Column("UserId")]
        public int UserId { get; set; }

        [MaxLength(200)]
        [Column("Account")]
        public string Account { get; set; }

        /// <summary>
        /// The column name is spelled SecuityId and must stay as written to match the table.
        /// </summary>
        [Required]
        [Column("SecuityId")]
        public int SecuityId { get; set; }

        [MaxLength(50)]
        [Column("Ip")]
        public string Ip { get; set; }

        [MaxLength(200)]
        [Column("PcName")]
        public string PcName { get; set; }

        [MaxLength(50)]
        [Column("MAC")]
        public string MAC { get; set; }

        [MaxLength(500)]
        [Column("DocName")]
        public string DocName { get; set; }

        [MaxLength(200)]
        [Column("DocNo")]
        public string DocNo { get; set; }

        /// <summary>
        /// Unlike the other strings, Content has no MaxLength, so this model does not limit its
        /// length.
        /// </summary>
        [Column("Content")]
        public string Content { get; set; }

        [Required]
        [Column("IsSuccess")]
        public int IsSuccess { get; set; }

        [Required]
        [Column("FalseLevel")]
        public int FalseLevel { get; set; }

        /// <summary>
        /// AddDateTime is a non-nullable DateTime, so an unset value is DateTime.MinValue rather
        /// than null.
        /// </summary>
        [Required]
        [Column("AddDateTime")]
        public DateTime AddDateTime { get; set; }

        [Required]
        [Column("IsSecurity")]
        public int IsSecurity { get; set; }
    }
}
