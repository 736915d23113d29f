/*
 * Maps the WebMethod table: each row names a method, up to 100 characters, under the module given
 * by WebModuleId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("WebMethod")]
        public class WebMethod
    {
            [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id
        { get; set; }
    
        /// <summary>
        /// Plain int with no navigation or ForeignKey attribute in this class.
        /// </summary>
        [Column("WebModuleId")]
        [Required]
        public int WebModuleId
        { get; set; }
    
        [Column("MethodName")]
        [Required]
        [MaxLength( 100)]
        public string MethodName
        { get; set; }
    
    }
}
