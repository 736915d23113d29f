/*
 * Maps a SequenceInfo row that holds an integer Value for a table name, a column name and a begin
 * time, each indexed separately with a non-unique index.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("SequenceInfo")]
    public class SequenceInfo
    {
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// The separate non-unique indexes do not stop two rows from sharing the same table, column
        /// and begin time.
        /// </summary>
        [Required]
        [MaxLength(200)]
        [Column("TableName")]
        [Index("SequenceInfo_TableName", IsUnique = false)]
        public string TableName { get; set; }

        [Required]
        [MaxLength(200)]
        [Column("ColumnName")]
        [Index("SequenceInfo_ColumnName", IsUnique = false)]
        public string ColumnName { get; set; }

        [Required]
        [Column("BeginTime")]
        [Index("SequenceInfo_BeginTime", IsUnique = false)]
        public DateTime BeginTime { get; set; }

        [Required]
        [Column("Value")]
        public int Value { get; set; }
    }
}
