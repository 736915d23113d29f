/*
 * Entity for the PrinterNetReadMonthData table, one monthly row per printer. It keeps the previous
 * (Last*) and current black-and-white and color counters side by side, with usage and scan counts
 * and the two reading times. The printer's name and address are copied in as text, and no
 * navigation property is declared.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 打印机网络抄表月数据：本月读数与上月末读数之差。
    /// </summary>
    [Table("PrinterNetReadMonthData")]
    public class PrinterNetReadMonthData
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id { get; set; }

        [Required]
        [Column("PrinterInfo_Id")]
        public int PrinterInfo_Id { get; set; }

        [MaxLength(200)]
        [Column("PrinterInfoName")]
        public string PrinterInfoName { get; set; }

        [MaxLength(200)]
        [Column("PrinterInfoAddress")]
        public string PrinterInfoAddress { get; set; }

        [Required]
        [Column("PrintBrand")]
        public int PrintBrand { get; set; }

        /// <summary>
        /// Each Last* column pairs with the current column of the same name, for example
        /// LastColorCount with ColorCount.
        /// </summary>
        [Required]
        [Column("LastBlackAndWhiteCount")]
        public int LastBlackAndWhiteCount { get; set; }

        [Required]
        [Column("BlackAndWhiteCount")]
        public int BlackAndWhiteCount { get; set; }

        [Required]
        [Column("LastColorCount")]
        public int LastColorCount { get; set; }

        [Required]
        [Column("ColorCount")]
        public int ColorCount { get; set; }

        [Required]
        [Column("BlackAndWhiteUserCount")]
        public int BlackAndWhiteUserCount { get; set; }

        [Required]
        [Column("ColorUserCount")]
        public int ColorUserCount { get; set; }

        [Required]
        [Column("ScanCount")]
        public int ScanCount { get; set; }

        /// <summary>
        /// LastReadTime is nullable, so a row can exist without an earlier reading, while ReadTime
        /// is required.
        /// </summary>
        [Column("LastReadTime")]
        public DateTime? LastReadTime { get; set; }

        [Required]
        [Column("ReadTime")]
        public DateTime ReadTime { get; set; }
    }
}
