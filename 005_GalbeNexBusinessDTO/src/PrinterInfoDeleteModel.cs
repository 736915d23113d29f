/*
 * Request to delete a printer, carrying the printer id and the operator id, both marked
 * [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    public class PrinterInfoDeleteModel
    {
        /// <summary>
        /// 打印机Id
        /// </summary>
        [Required]
        public int Id { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
