/*
 * Entity Framework mapping for UserConfig, holding per-user Key and Value strings grouped by an
 * integer UserConfigType, so one user can own many rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("UserConfig")]
        public class UserConfig
    {
            [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id
        { get; set; }
    
        [Column("User_Id")]
        [Required]
        public int User_Id
        { get; set; }
    
        [Column("UserConfigType")]
        [Required]
        public int UserConfigType
        { get; set; }
    
        /// <summary>
        /// Key and Value are optional, so either may be stored as null; text longer than 200 or
        /// 2048 characters fails Entity Framework validation on save.
        /// </summary>
        [Column("Key")]
        [MaxLength( 200)]
        public string Key
        { get; set; }
    
        [Column("Value")]
        [MaxLength( 2048)]
        public string Value
        { get; set; }
    
        [ForeignKey("User_Id")]
        public virtual User User
        { get; set; }
    
    }
}
