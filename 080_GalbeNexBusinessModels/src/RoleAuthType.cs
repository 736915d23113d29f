/*
 * Maps a RoleAuthType row that attaches one integer AuthType value to a Role via Role_Id, and a
 * role with several values gets several rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("RoleAuthType")]
    public class RoleAuthType
    {
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [Required]
        [Column("Role_Id")]
        public int Role_Id { get; set; }

        [Required]
        [Column("AuthType")]
        public int AuthType { get; set; }

        [ForeignKey("Role_Id")]
        public virtual Role Role { get; set; }
    }
}
