/*
 * Maps the UserToken table: a Token string of up to 50 characters with Timeout and UpdateTime
 * values, keyed by an Id the caller assigns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("UserToken")]
        public class UserToken
    {
            /// <summary>
            /// No identity column, so Id must be set before insert; no foreign key to User is
            /// declared.
            /// </summary>
            [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("Id")]
        public int Id
        { get; set; }
    
        [Column("Token")]
        [MaxLength( 50)]
        public string Token
        { get; set; }
    
        [Column("Timeout")]
        [Required]
        public DateTime Timeout
        { get; set; }
    
        [Column("UpdateTime")]
        [Required]
        public DateTime UpdateTime
        { get; set; }
    
    }
}
