/*
 * Maps one row of the Department table for Entity Framework, and rows form a tree because ParentId
 * and the Parent navigation point back into the same table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("Department")]
    public class Department
    {
        [Key]
        [Column("Id")]
        [Index("IX_Department_Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a row may have no parent; Parent is loaded through this column.
        /// </summary>
        [Column("ParentId")]
        public int? ParentId { get; set; }
        
        [Required]
        [Column("Name")]
        [MaxLength(200)]
        public string Name { get; set; }
        
        [Required]
        [Column("Level")]
        public int Level { get; set; }

        [Column("DomainStatus")]
        public string DomainStatus { get; set; }
        
        /// <summary>
        /// These flags are required ints, not bools, so queries must compare them against numeric
        /// values.
        /// </summary>
        [Required]
        [Column("IsDelete")]
        public int IsDelete { get; set; }
        
        [Required]
        [Column("IsDomain")]
        public int IsDomain { get; set; }
        
        [Required]
        [Column("DomainId")]
        [Index("IX_Department_DomainId")]
        public int DomainId { get; set; }

        [ForeignKey("ParentId")]
        public virtual Department Parent { get; set; }
    }
}
