/*
 * Watch list of a printer: the printer id, a list content type and the entries, each an id and a
 * name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    public class PrinterInfoWatchListModel
    {
        [Required]
        public int PrinterInfoId { get; set; }

        /// <summary>
        /// 黑白、彩色、双面
        /// </summary>
        [Required]
        public int ListContentType { get; set; }

        /// <summary>
        /// Each entry is an IdNameModel, so it holds a number and a display name.
        /// </summary>
        public List<IdNameModel> List { get; set; }
    }
}
