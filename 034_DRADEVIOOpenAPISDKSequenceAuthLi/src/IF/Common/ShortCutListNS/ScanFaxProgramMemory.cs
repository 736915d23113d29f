/*
 * Program number and icon code of a scan/fax program shortcut, text.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class ScanFaxProgramMemory
    {
        public string No { get; set; }
        public string ShortCutIcon { get; set; }
    }
}
