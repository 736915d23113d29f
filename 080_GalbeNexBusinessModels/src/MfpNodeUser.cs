/*
 * Entity Framework mapping for the MfpNodeUser table, linking one User row through the required
 * UserId foreign key to an MfpNode and Account pair, with optional Name and Email text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("MfpNodeUser")]
        public class MfpNodeUser
    {
            [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id
        { get; set; }
    
        [Column("UserId")]
        [Required]
        public int UserId
        { get; set; }
    
        [Column("MfpNode")]
        [Required]
        [MaxLength( 200)]
        [Index("IX_MfpNodeUser_MfpNode")]
        public string MfpNode
        { get; set; }
    
        [Column("Account")]
        [Required]
        [MaxLength( 200)]
        public string Account
        { get; set; }
    
        [Column("Name")]
        [MaxLength( 200)]
        public string Name
        { get; set; }
    
        [Column("Email")]
        [MaxLength( 200)]
        public string Email
        { get; set; }
    
        [ForeignKey("UserId")]
        public virtual User User
        { get; set; }
    
    }
}
