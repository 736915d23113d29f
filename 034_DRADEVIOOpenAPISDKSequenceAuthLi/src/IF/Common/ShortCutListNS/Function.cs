/*
 * Holds a function shortcut's code as text in Type.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class Function
    {
        public string Type { get; set; }
    }
}
