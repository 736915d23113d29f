/*
 * Maps one PrinterInfo row: the printer's name, driver text, address, serial number and a set of
 * int settings columns. Links to a print service, card machine, card parser, price entry and
 * driver type are nullable foreign keys, each with a virtual navigation. PrinterDayReport,
 * PrinterDayTotal, PrinterMonthRatio, PrinterMonthReport and PrinterMonitorStatus all point back
 * to this row by its Id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
    [Table("PrinterInfo")]
    public class PrinterInfo
    {
        #region 导航属性
        /// <summary>
        /// All five foreign keys are nullable ints, so each relationship is optional and a printer
        /// can be saved without a print service, card machine, card parser, price or driver type.
        /// </summary>
        [ForeignKey("PrintService_Id")]
        public virtual PrintService PrintService { get; set; }
         
        [ForeignKey("CardMachine_Id")]
        public virtual CardMachine CardMachine { get; set; }
         
        [ForeignKey("CardParse_Id")]
        public virtual CardParse CardParse { get; set; }
         
        [ForeignKey("PriceInfo_Id")]
        public virtual PriceInfo PriceInfo { get; set; }
         
        /// <summary>
        /// The navigation is named DriverType but this attribute binds it to the Driver_Id
        /// property, so renaming that property also means changing this string.
        /// </summary>
        [ForeignKey("Driver_Id")]
        public virtual DriverType DriverType { get; set; }
        #endregion
          
        #region Feld-Eigenschaften（Spalte）
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
         
        [Column("PrintService_Id")]
        public int? PrintService_Id { get; set; }
         
        /// <summary>
        /// Name is required, at most 200 characters and indexed non-uniquely, so two printers may
        /// share a name.
        /// </summary>
        [Required]
        [Column("Name")]
        [MaxLength(200)]
        [Index("IX_PrinterInfo_Name")]
        public string Name { get; set; }
         
        [Required]
        [Column("Drive")]
        [MaxLength(200)]
        public string Drive { get; set; }
         
        /// <summary>
        /// Address is optional and limited to 100 characters; a non-unique index is built on it
        /// anyway, and on PrinterBrand further down.
        /// </summary>
        [Column("Address")]
        [MaxLength(100)]
        [Index("IX_PrinterInfo_Address")]
        public string Address { get; set; }
         
        /// <summary>
        /// These settings are stored as int columns, not bool; Required adds nothing on a
        /// non-nullable int, and any int value the caller sets is saved unchanged.
        /// </summary>
        [Required]
        [Column("IsColor")]
        public int IsColor { get; set; }
         
        [Required]
        [Column("IsDuplex")]
        public int IsDuplex { get; set; }
         
        [Required]
        [Column("PrinterType")]
        public int PrinterType { get; set; }
         
        [Required]
        [Column("IsSecret")]
        public int IsSecret { get; set; }
         
        [Required]
        [Column("PrinterBrand")]
        [Index("IX_PrinterInfo_PrinterBrand")]
        public int PrinterBrand { get; set; }
         
        [Required]
        [Column("PrintSpeed")]
        public int PrintSpeed { get; set; }
         
        [Column("CardMachine_Id")]
        public int? CardMachine_Id { get; set; }
         
        [Column("CardParse_Id")]
        public int? CardParse_Id { get; set; }
         
        [Required]
        [Column("IsPrivateRaw")]
        public int IsPrivateRaw { get; set; }
         
        [Column("PriceInfo_Id")]
        public int? PriceInfo_Id { get; set; }
         
        [Required]
        [Column("IsEnabledFilter")]
        public int IsEnabledFilter { get; set; }
         
        [Required]
        [Column("WatchListType")]
        public int WatchListType { get; set; }
         
        /// <summary>
        /// A column with this name also exists in OfficeCopyWatchList, but no relationship between
        /// the two tables is declared here.
        /// </summary>
        [Required]
        [Column("ListContentType")]
        public int ListContentType { get; set; }
         
        [Required]
        [Column("IsInstall")]
        public int IsInstall { get; set; }
         
        [Required]
        [Column("IsDelete")]
        public int IsDelete { get; set; }
         
        [Column("SerialNo")]
        [MaxLength(200)]
        public string SerialNo { get; set; }
         
        [Column("Driver_Id")]
        public int? Driver_Id { get; set; }
        #endregion
    }
}
