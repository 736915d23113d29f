/*
 * Entity for the PrinterNetRead table, one row per counter reading taken from a printer over the
 * network at ReadTime. It stores print, copy and scan counters plus the CColor to KColor values.
 * It links to the printer through PrinterInfo_Id and the PrinterInfo navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 网络抄表读数：一次读取的打印机计数器。
    /// </summary>
    [Table("PrinterNetRead")]
    public class PrinterNetRead
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id { get; set; }

        [Required]
        [Column("PrinterInfo_Id")]
        public int PrinterInfo_Id { get; set; }

        /// <summary>
        /// The print counters come as a total with all-color, black, double-color and single-color
        /// parts. The class stores each value as read and does not check that the parts add up to
        /// PrintTotal.
        /// </summary>
        [Required]
        [Column("PrintTotal")]
        public int PrintTotal { get; set; }

        [Required]
        [Column("PrintAllColor")]
        public int PrintAllColor { get; set; }

        [Required]
        [Column("PrintBlack")]
        public int PrintBlack { get; set; }

        [Required]
        [Column("PrintDoubleColor")]
        public int PrintDoubleColor { get; set; }

        [Required]
        [Column("PrintSingleColor")]
        public int PrintSingleColor { get; set; }

        /// <summary>
        /// The copy counters follow the same layout as the print counters, each kept as an
        /// independent column.
        /// </summary>
        [Required]
        [Column("CopyTotal")]
        public int CopyTotal { get; set; }

        [Required]
        [Column("CopyAllColor")]
        public int CopyAllColor { get; set; }

        [Required]
        [Column("CopyBlack")]
        public int CopyBlack { get; set; }

        [Required]
        [Column("CopyDoubleColor")]
        public int CopyDoubleColor { get; set; }

        [Required]
        [Column("CopySingleColor")]
        public int CopySingleColor { get; set; }

        [Required]
        [Column("ScanTotal")]
        public int ScanTotal { get; set; }

        /// <summary>
        /// CColor, MColor, YColor and KColor are plain int columns, and the model gives them no
        /// range.
        /// </summary>
        [Required]
        [Column("CColor")]
        public int CColor { get; set; }

        [Required]
        [Column("MColor")]
        public int MColor { get; set; }

        [Required]
        [Column("YColor")]
        public int YColor { get; set; }

        [Required]
        [Column("KColor")]
        public int KColor { get; set; }

        [Required]
        [Column("ReadTime")]
        public DateTime ReadTime { get; set; }

        [ForeignKey("PrinterInfo_Id")]
        public virtual PrinterInfo PrinterInfo { get; set; }
    }
}
