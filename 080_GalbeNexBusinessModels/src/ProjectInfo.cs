/*
 * Maps a ProjectInfo row for Entity Framework: a named record with a status, a content type, a
 * begin and end time, a spent amount and the creating user, who is reachable through the
 * CreateUser navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("ProjectInfo")]
    public class ProjectInfo
    {
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        
        [Required]
        [Column("Name")]
        [MaxLength(200)]
        public string Name { get; set; }
        
        /// <summary>
        /// Status and content type are stored as plain ints, and nothing in this class limits their
        /// values.
        /// </summary>
        [Required]
        [Column("ProjectStatus")]
        public int ProjectStatus { get; set; }

        [Required]
        [Column("ProjectContentType")]
        public int ProjectContentType { get; set; }

        [Required]
        [Column("BeginTime")]
        public DateTime BeginTime { get; set; }

        [Required]
        [Column("EndTime")]
        public DateTime EndTime { get; set; }

        [Required]
        [Column("CreateUserId")]
        public int CreateUserId { get; set; }

        [Required]
        [Column("CreateTime")]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Stored as a 64-bit integer, so amounts are whole units with no fractional part.
        /// </summary>
        [Required]
        [Column("UsedMoney")]
        public long UsedMoney { get; set; }

        [Required]
        [Column("IsDelete")]
        public int IsDelete { get; set; }

        [ForeignKey("CreateUserId")]
        public virtual User CreateUser { get; set; }
    }
}
