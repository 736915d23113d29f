using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
	/// <summary>
	/// 网页模块
	/// </summary>
    [Table("WebModule")]
    public class WebModule
    {
        /// <summary>
        /// 模块ID
        ///Id
        /// </summary>		
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column("Id")]
        public int Id { get; set; }
        /// <summary>
        /// 父ID
        ///ParentId
        /// </summary>		
        [Column("ParentId")]
        public Int32? ParentId { get; set; }
        /// <summary>
        /// 名称
        ///Name
        /// </summary>		
        [Required]
        [Column("Name"), MaxLength(200)]
        public String Name { get; set; }
        /// <summary>
        /// 地址
        ///Url
        /// </summary>		
        [Column("Url"), MaxLength(200)]
        public String Url { get; set; }
        /// <summary>
        /// 是否是菜单
        ///IsMenu
        /// </summary>		
        [Required]
        [Column("IsMenu")]
        public Int32 IsMenu { get; set; }
        /// <summary>
        /// 模块排序
        ///Order
        /// </summary>		
        [Required]
        [Column("Order")]
        public Int32 Order { get; set; }
    }
}
