/*
 * Describes one paper size for a printer and color type, with its name, width and height.
 */
namespace GalbeNex.Web.ViewModels
{
    public class PrintPageSize
    {
        public int PrinterInfoId { get; set; }
        public int ColorType { get; set; }
        public string PageSize { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
    }
}
