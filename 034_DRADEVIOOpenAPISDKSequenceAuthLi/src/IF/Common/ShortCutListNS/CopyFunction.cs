/*
 * Holds the copy-function shortcut's code as text in Type.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class CopyFunction
    {
        public string Type { get; set; }
    }
}
