/*
 * Maps a SecurityRelation row that pairs SecuritylevelId with FalseLevel. Neither is a declared
 * foreign key, and as non-nullable ints both are zero when never set.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("SecurityRelation")]
    public class SecurityRelation
    {
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [Column("SecuritylevelId")]
        public int SecuritylevelId { get; set; }

        [Column("FalseLevel")]
        public int FalseLevel { get; set; }
    }
}
