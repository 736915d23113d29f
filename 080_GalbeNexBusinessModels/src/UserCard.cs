/*
 * Maps the UserCard table: each row stores one CardNo string for the User named by User_Id, with a
 * non-unique index on CardNo for lookups.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("UserCard")]
        public class UserCard
    {
            [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id
        { get; set; }
    
        /// <summary>
        /// Not marked Required, but as a non-nullable int the column is still NOT NULL.
        /// </summary>
        [Column("User_Id")]
        public int User_Id
        { get; set; }
    
        [Column("CardNo")]
        [Required]
        [MaxLength( 200)]
        [Index("IX_UserCard_CardNo")]
        public string CardNo
        { get; set; }
    
        [ForeignKey("User_Id")]
        public virtual User User
        { get; set; }
    
    }
}
