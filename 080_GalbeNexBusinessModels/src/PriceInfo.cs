/*
 * Maps a named price entry with five optional long amounts, for black and colour printing, black
 * and colour copying, and scanning, plus int IsDefault and IsDelete columns. PrinterInfo points at
 * one of these rows through its nullable PriceInfo_Id.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
    [Table("PriceInfo")]
    public class PriceInfo
    {
     
        #region Feld-Eigenschaften（Spalte）
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
         
        [Required]
        [Column("Name")]
        [MaxLength(200)]
        public string Name { get; set; }
         
        /// <summary>
        /// Each amount is a nullable long, so a missing value is stored as NULL and stays distinct
        /// from 0.
        /// </summary>
        [Column("PrintBlack")]
        public long? PrintBlack { get; set; }
         
        [Column("PrintColor")]
        public long? PrintColor { get; set; }
         
        [Column("CopyBlack")]
        public long? CopyBlack { get; set; }
         
        [Column("CopyColor")]
        public long? CopyColor { get; set; }
         
        [Column("Scan")]
        public long? Scan { get; set; }
         
        [Required]
        [Column("IsDefault")]
        public int IsDefault { get; set; }
         
        [Required]
        [Column("IsDelete")]
        public int IsDelete { get; set; }
        #endregion
    }
}
