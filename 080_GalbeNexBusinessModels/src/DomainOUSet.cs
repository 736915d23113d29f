using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 域管理单元集合
    /// </summary>
    [Table("DomainOUSet")]//DomainOUSet
    public class DomainOUSet
    {
        /// <summary>
        /// 业务编号
        /// </summary>
        [Key()]
        [Column("Id")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Id { get; set; } 
        /// <summary>
        /// 域编号
        /// </summary>
        [Column("DomainId")]
        [Required()]
        public int DomainId { get; set; } 
        /// <summary>
        /// 域管理单元GUID
        /// </summary>
        [Column("ObjectGuid")]
        [Required()]
        [MaxLength(200)]
        public string ObjectGuid { get; set; } 
    }
}
