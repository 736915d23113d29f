/*
 * Entity Framework mapping for UserReportSet, a named report setting owned by one user, with
 * integer ReportType and PeriodType codes, a BeginMonth and SendDay, free-text ReportSetData and
 * ReportRecvAddress, and a LastSendDate.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("UserReportSet")]
        public class UserReportSet
    {
            [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id
        { get; set; }
    
        /// <summary>
        /// Stored as an int rather than a bool, so any integer value is accepted by the mapping.
        /// </summary>
        [Column("IsOpen")]
        [Required]
        public int IsOpen
        { get; set; }
    
        [Column("User_Id")]
        [Required]
        public int User_Id
        { get; set; }
    
        [Column("Name")]
        [Required]
        [MaxLength( 200)]
        public string Name
        { get; set; }
    
        [Column("ReportType")]
        [Required]
        public int ReportType
        { get; set; }
    
        [Column("ReportSetData")]
        [MaxLength( 2048)]
        public string ReportSetData
        { get; set; }
    
        [Column("ReportRecvAddress")]
        [MaxLength( 2048)]
        public string ReportRecvAddress
        { get; set; }
    
        [Column("PeriodType")]
        [Required]
        public int PeriodType
        { get; set; }
    
        [Column("BeginMonth")]
        [Required]
        public int BeginMonth
        { get; set; }
    
        [Column("SendDay")]
        [Required]
        public int SendDay
        { get; set; }
    
        /// <summary>
        /// Kept as an optional string of up to 2048 characters, not a DateTime, so the database
        /// does no date checking on it.
        /// </summary>
        [Column("LastSendDate")]
        [MaxLength( 2048)]
        public string LastSendDate
        { get; set; }
    
        [ForeignKey("User_Id")]
        public virtual User User
        { get; set; }
    
    }
}
