/*
 * Maps a ServerInfo row with a server's name, address, CPU count and ratio, RAM size and ratio,
 * start time, run time, serial number and last update time. Disk details are kept as one string of
 * up to 1024 characters rather than in child rows, and ServerRunLog rows point back here through
 * ServerInfo_Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("ServerInfo")]
    public class ServerInfo
    {
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        
        [Required]
        [Column("Name")]
        [MaxLength(200)]
        public string Name { get; set; }

        [Required]
        [Column("Address")]
        [MaxLength(200)]
        public string Address { get; set; }

        [Required]
        [Column("CPUCount")]
        public int CPUCount { get; set; }

        /// <summary>
        /// Ratios are single-precision floats, so stored values may carry rounding error.
        /// </summary>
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

        /// <summary>
        /// RunTime is a 64-bit count, and no unit is given here.
        /// </summary>
        [Required]
        [Column("RunTime")]
        public long RunTime { get; set; }
        
        [Required]
        [Column("DiskInfo")]
        [MaxLength(1024)]
        public string DiskInfo { get; set; }
        
        [Required]
        [Column("SerialNumber")]
        [MaxLength(200)]
        public string SerialNumber { get; set; }
        
        [Required]
        [Column("UpdateTime")]
        public DateTime UpdateTime { get; set; }

        [Required]
        [Column("IsDelete")]
        public int IsDelete { get; set; }
    }
}
