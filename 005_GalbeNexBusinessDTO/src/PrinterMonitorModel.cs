/*
 * Status report for one printer, with its id and a list of status entries.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Each PrinterMonitorStatusModel entry holds a status code, error text and error flags.
    /// </summary>
    public class PrinterMonitorModel
    {
        /// <summary>
        /// 打印机Id
        /// </summary>
        [Required]
        public int Id { get; set; }

        /// <summary>
        /// 打印机状态值
        /// </summary>
        public List<PrinterMonitorStatusModel> MonitorStatusList { get; set; }
    }
}
