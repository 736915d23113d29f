/*
 * Maps the sizes of one disk within a ServerRunLog entry, joined through ServerRunLog_Id, so a
 * single run log can own several disk rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("ServerDiskRunLog")]
    public class ServerDiskRunLog
    {
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [Required]
        [Column("ServerRunLog_Id")]
        public int ServerRunLog_Id { get; set; }

        [Required]
        [Column("DiskName")]
        [MaxLength(50)]
        public string DiskName { get; set; }

        [Required]
        [Column("TotalSize")]
        public long TotalSize { get; set; }

        [Required]
        [Column("UsedSize")]
        public long UsedSize { get; set; }

        /// <summary>
        /// UnusedSize is stored as its own column, so nothing here keeps it equal to TotalSize
        /// minus UsedSize.
        /// </summary>
        [Required]
        [Column("UnusedSize")]
        public long UnusedSize { get; set; }

        [ForeignKey("ServerRunLog_Id")]
        public virtual ServerRunLog ServerRunLog { get; set; }
    }
}
