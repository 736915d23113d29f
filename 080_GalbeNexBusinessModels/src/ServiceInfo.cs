/*
 * Maps a ServiceInfo row that describes a service of a given ServiceType by name, key, machine
 * name, address, port and serial number, with an IsDelete flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("ServiceInfo")]
    public class ServiceInfo
    {
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// Shares its endpoint columns with SdkService but has ServiceType in place of the printer
        /// brand and backup fields, and it declares no relations.
        /// </summary>
        [Required]
        [Column("ServiceType")]
        public int ServiceType { get; set; }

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
        [Column("IsDelete")]
        public int IsDelete { get; set; }
    }
}
