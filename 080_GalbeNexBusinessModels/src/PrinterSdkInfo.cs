/*
 * Entity for the PrinterSdkInfo table, holding per-printer settings tied to an SDK server. Its Id
 * is supplied by the caller rather than generated, and it declares no navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// SDK打印机：打印机与SDK服务器的关联及其SDK设置。
    /// </summary>
    [Table("PrinterSdkInfo")]
    public class PrinterSdkInfo
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("Id")]
        public int Id { get; set; }

        [Required]
        [Column("PrinterBrand")]
        public int PrinterBrand { get; set; }

        [Required]
        [Column("SdkServiceId")]
        public int SdkServiceId { get; set; }

        [Required]
        [Column("IsNetAuth")]
        public int IsNetAuth { get; set; }

        [Required]
        [Column("IsOpenPrintList")]
        public int IsOpenPrintList { get; set; }

        /// <summary>
        /// The column name IsScanToEamil is kept as spelled to match the table.
        /// </summary>
        [Required]
        [Column("IsScanToEamil")]
        public int IsScanToEamil { get; set; }

        /// <summary>
        /// ConfigData has no MaxLength and may be null.
        /// </summary>
        [Column("ConfigData")]
        public string ConfigData { get; set; }
    }
}
