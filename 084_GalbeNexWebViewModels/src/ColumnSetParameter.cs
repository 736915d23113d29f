/*
 * Pairs a key with one Fields string as a column setting.
 */
namespace GalbeNex.Web.ViewModels
{
    public class ColumnSetParameter
    {
        public string Key { get; set; }
        public string Fields { get; set; }     
    }
}
