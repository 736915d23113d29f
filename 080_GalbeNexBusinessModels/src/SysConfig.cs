/*
 * Maps a SysConfig row that stores a key and a string value under an integer SysConfigType. Key
 * and Value are optional, so either may be null, and Value holds up to 2048 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("SysConfig")]
    public class SysConfig
    {
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [Required]
        [Column("SysConfigType")]
        public int SysConfigType { get; set; }

        [Column("Key")]
        [MaxLength(200)]
        public string Key { get; set; }

        [Column("Value")]
        [MaxLength(2048)]
        public string Value { get; set; }
    }
}
