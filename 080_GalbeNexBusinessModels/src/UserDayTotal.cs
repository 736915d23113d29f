/*
 * Entity Framework mapping for UserDayTotal, a row for one user and ReportDate holding print and
 * copy counts split into Black, Color, Simple and Duplex figures plus a total, a scan total and a
 * total output cost. Department_Id is nullable, so a total can exist without a department.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("UserDayTotal")]
        public class UserDayTotal
    {
            [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id
        { get; set; }
    
        [Column("ReportDate")]
        [Required]
        [Index("IX_UserDayTotal_Date")]
        public DateTime ReportDate
        { get; set; }
    
        [Column("User_Id")]
        [Required]
        public int User_Id
        { get; set; }
    
        [Column("Department_Id")]
        public int? Department_Id
        { get; set; }
    
        [Column("PrintBlackCount")]
        [Required]
        public int PrintBlackCount
        { get; set; }
    
        [Column("PrintColorCount")]
        [Required]
        public int PrintColorCount
        { get; set; }
    
        [Column("PrintSimpleCount")]
        [Required]
        public int PrintSimpleCount
        { get; set; }
    
        [Column("PrintDuplexCount")]
        [Required]
        public int PrintDuplexCount
        { get; set; }
    
        /// <summary>
        /// Stored independently of the black, colour, simple and duplex counts; this class neither
        /// computes nor checks that they add up, so whatever writes the row must keep them
        /// consistent.
        /// </summary>
        [Column("PrintTotalCount")]
        [Required]
        public int PrintTotalCount
        { get; set; }
    
        [Column("CopyBlackCount")]
        [Required]
        public int CopyBlackCount
        { get; set; }
    
        [Column("CopyColorCount")]
        [Required]
        public int CopyColorCount
        { get; set; }
    
        [Column("CopySimpleCount")]
        [Required]
        public int CopySimpleCount
        { get; set; }
    
        [Column("CopyDuplexCount")]
        [Required]
        public int CopyDuplexCount
        { get; set; }
    
        [Column("CopyTotalCount")]
        [Required]
        public int CopyTotalCount
        { get; set; }
    
        [Column("ScanTotalCount")]
        [Required]
        public int ScanTotalCount
        { get; set; }
    
        /// <summary>
        /// A long, giving a wider range than the int count columns.
        /// </summary>
        [Column("OutputTotalCost")]
        [Required]
        public long OutputTotalCost
        { get; set; }
    
        [ForeignKey("User_Id")]
        public virtual User User
        { get; set; }
    
        [ForeignKey("Department_Id")]
        public virtual Department Department
        { get; set; }
    
    }
}
