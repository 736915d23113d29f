/*
 * Maps an SdkService row that describes a network endpoint by machine name, address and port,
 * along with a key, a serial number and a printer brand. A row can be marked as a backup and can
 * point to another row through MainId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("SdkService")]
    public class SdkService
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
        [Column("Key")]
        [MaxLength(100)]
        public string Key { get; set; }

        [Required]
        [Column("MachineName")]
        [MaxLength(200)]
        public string MachineName { get; set; }

        [Required]
        [Column("Port")]
        public int Port { get; set; }

        [Required]
        [Column("Address")]
        [MaxLength(200)]
        public string Address { get; set; }

        [Required]
        [Column("SerialNumber")]
        [MaxLength(200)]
        public string SerialNumber { get; set; }

        [Required]
        [Column("PrinterBrand")]
        public int PrinterBrand { get; set; }
        
        /// <summary>
        /// IsBackup is a required int. MainId is nullable and has no foreign key declared, so
        /// nothing here checks that it names an existing row.
        /// </summary>
        [Required]
        [Column("IsBackup")]
        public int IsBackup { get; set; }
        
        [Column("MainId")]
        public int? MainId { get; set; }

        [Required]
        [Column("IsDelete")]
        public int IsDelete { get; set; }
    }
}
