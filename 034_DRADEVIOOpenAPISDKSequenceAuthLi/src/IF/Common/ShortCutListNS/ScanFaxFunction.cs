/*
 * Holds the scan/fax function shortcut's code as text in Type.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class ScanFaxFunction
    {
        public string Type { get; set; }
    }
}
