/*
 * Maps one row of the NoBindingCard table through Entity Framework data annotations: a card number
 * stored against a CardMachine_Id, with optional serial number and address text and a required
 * UpdateTime. No navigation property is declared, so CardMachine_Id is a plain required int that
 * nothing here checks against another table.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
    [Table("NoBindingCard")]
    public class NoBindingCard
    {
                #region Feld-Eigenschaften（Spalte）
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
         
        [Required]
        [Column("CardMachine_Id")]
        public int CardMachine_Id { get; set; }
         
        /// <summary>
        /// Required rejects a null or empty CardNo in EF validation on save, and MaxLength rejects
        /// a 201-character value.
        /// </summary>
        [Required]
        [Column("CardNo")]
        [MaxLength(200)]
        public string CardNo { get; set; }
         
        [Column("CardMachineSerialNo")]
        [MaxLength(200)]
        public string CardMachineSerialNo { get; set; }
         
        [Column("CardMachineAddress")]
        [MaxLength(50)]
        public string CardMachineAddress { get; set; }
         
        [Required]
        [Column("UpdateTime")]
        public DateTime UpdateTime { get; set; }
        #endregion
    }
}
