/*
 * Maps a ProjectUsed row that links one ProjectInfo, through ProjectInfo_Id, to one content item
 * identified by ProjectContentType and Content_Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("ProjectUsed")]
    public class ProjectUsed
    {
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [Required]
        [Column("ProjectInfo_Id")]
        public int ProjectInfo_Id { get; set; }

        [Required]
        [Column("ProjectContentType")]
        public int ProjectContentType { get; set; }

        /// <summary>
        /// No navigation property is declared for Content_Id, so it is read as a bare number paired
        /// with ProjectContentType.
        /// </summary>
        [Required]
        [Column("Content_Id")]
        public int Content_Id { get; set; }

        [ForeignKey("ProjectInfo_Id")]
        public virtual ProjectInfo ProjectInfo { get; set; }
    }
}
