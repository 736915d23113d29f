/*
 * Paged use-ratio search with an optional month range and filters on printer and print service
 * names and addresses.
 */
using System;

namespace GalbeNex.Business.DalModels
{
    public class PrinterUseRatioPageParamDalModel : PageDataParamDalModel
    {
        public DateTime? BeginMonth { get; set; }
        public DateTime? EndMonth { get; set; }
        public string PrinterInfoName { get; set; }
        public string PrinterInfoAddress { get; set; }
        public string PrintServiceName { get; set; }
        public string PrintServiceAddress { get; set; }
    }
}
