/*
 * Entity for the PrinterWatchList table. Each row pairs a source, given by ListSourceType and
 * Source_Id, with a content entry, given by ListContentType and ListContent_Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 打印机文件监控名单：来源（ListSourceType/Source_Id）下的名单内容。
    /// </summary>
    [Table("PrinterWatchList")]
    public class PrinterWatchList
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id { get; set; }

        [Required]
        [Column("ListSourceType")]
        public int ListSourceType { get; set; }

        /// <summary>
        /// Source_Id and ListContent_Id carry no foreign key, so the model does not check that the
        /// records they name exist.
        /// </summary>
        [Required]
        [Column("Source_Id")]
        public int Source_Id { get; set; }

        [Required]
        [Column("ListContentType")]
        public int ListContentType { get; set; }

        [Required]
        [Column("ListContent_Id")]
        public int ListContent_Id { get; set; }
    }
}
