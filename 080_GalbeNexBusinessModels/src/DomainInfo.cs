using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 域服务(微软的服务标准)	
    /// </summary>
    [Table("DomainInfo")]//DomainInfo
    public class DomainInfo
    {
        /// <summary>
        /// ID	
        /// </summary>
        [Key()]
        [Column("Id")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Id { get; set; } 
        /// <summary>
        /// 域	
        /// </summary>
        [Column("Domain")]
        [Required()]
        [MaxLength(200)]
        public string Domain { get; set; } 
        /// <summary>
        /// 账户	
        /// </summary>
        [Column("Account")]
        [Required()]
        [MaxLength(200)]
        public string Account { get; set; } 
        /// <summary>
        /// 密码	
        /// </summary>
        [Column("Password")]
        [Required()]
        [MaxLength(200)]
        public string Password { get; set; } 
    }
}
