/*
 * Adds printer filters to PageParameter. The three int? filters let a search leave color, duplex
 * and brand unset, and the string filters may be null.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMPrintSearchParam : PageParameter
    {
        public string CardAddress { get; set; }

        public int? IsColor { get; set; }

        public int? IsDuplex { get; set; }

        public string PrintName { get; set; }

        public string PrintServiceIP { get; set; }

        public string PrinterAddress { get; set; }

        public int? PrinterBrand { get; set; }
    }
}
