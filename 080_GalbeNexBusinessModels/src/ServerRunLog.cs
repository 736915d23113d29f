/*
 * Maps one logged reading of a server's CPU, RAM, start time and run time, taken at CreateTime and
 * tied to a ServerInfo row through ServerInfo_Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("ServerRunLog")]
    public class ServerRunLog
    {
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        
        [Required]
        [Column("ServerInfo_Id")]
        public int ServerInfo_Id { get; set; }

        /// <summary>
        /// These repeat the matching ServerInfo columns, so each reading keeps its own values and
        /// later updates to ServerInfo do not change it. Disk sizes for the reading live in
        /// ServerDiskRunLog rows.
        /// </summary>
        [Required]
        [Column("CPUCount")]
        public int CPUCount { get; set; }

        [Required]
        [Column("CPURatio")]
        public float CPURatio { get; set; }

        [Required]
        [Column("RAMSize")]
        public long RAMSize { get; set; }

        [Required]
        [Column("RAMRatio")]
        public float RAMRatio { get; set; }
        
        [Required]
        [Column("StartTime")]
        public DateTime StartTime { get; set; }

        [Required]
        [Column("RunTime")]
        public long RunTime { get; set; }

        [Required]
        [Column("CreateTime")]
        public DateTime CreateTime { get; set; }
        
        [ForeignKey("ServerInfo_Id")]
        public virtual ServerInfo ServerInfo { get; set; }
    }
}
