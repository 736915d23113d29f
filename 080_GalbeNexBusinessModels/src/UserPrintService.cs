/*
 * Maps UserPrintService: User_Id is the primary key, so each user has at most one PrintService_Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("UserPrintService")]
        public class UserPrintService
    {
            /// <summary>
            /// Not generated by the database, so the caller supplies User_Id on insert.
            /// </summary>
            [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("User_Id")]
        public int User_Id
        { get; set; }
    
        [Column("PrintService_Id")]
        [Required]
        public int PrintService_Id
        { get; set; }
    
    }
}
