/*
 * Maps one OfficeCopyWatchList row pairing a ListContentType number with a ListContent_Id; neither
 * has a foreign key or navigation, so nothing here checks the Id exists.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
    [Table("OfficeCopyWatchList")]
    public class OfficeCopyWatchList
    {
                #region Feld-Eigenschaften（Spalte）
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
         
        [Required]
        [Column("ListContentType")]
        public int ListContentType { get; set; }
         
        [Required]
        [Column("ListContent_Id")]
        public int ListContent_Id { get; set; }
        #endregion
    }
}
