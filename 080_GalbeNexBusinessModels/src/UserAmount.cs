/*
 * Maps a UserAmount row that shares its key with a User. Id is not generated by the database and
 * is also the foreign key to User, so each user has at most one row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("UserAmount")]
    public class UserAmount
    {
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Id { get; set; }

        /// <summary>
        /// Every count is nullable, so a null is distinct from zero.
        /// </summary>
        [Column("PrintBlack")]
        public int? PrintBlack { get; set; }
        
        [Column("PrintColor")]
        public int? PrintColor { get; set; }

        [Column("CopyBlack")]
        public int? CopyBlack { get; set; }
        
        [Column("CopyColor")]
        public int? CopyColor { get; set; }
        
        [Column("ScanCount")]
        public int? ScanCount { get; set; }
        
        [Column("EndTime")]
        public DateTime? EndTime { get; set; }

        [ForeignKey("Id")]
        public virtual User User { get; set; }
    }
}
