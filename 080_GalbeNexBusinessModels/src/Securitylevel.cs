/*
 * Maps a Securitylevel row: a required name of at most 50 characters plus two int flags for
 * security and mail monitoring.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("Securitylevel")]
    public class Securitylevel
    {
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [Required]
        [Column("Name")]
        [MaxLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// These are not marked Required, but as non-nullable ints they are zero when never set.
        /// </summary>
        [Column("IsOpenSecurityMonitor")]
        public int IsOpenSecurityMonitor { get; set; }

        [Column("IsOpenMailMonitor")]
        public int IsOpenMailMonitor { get; set; }
    }
}
