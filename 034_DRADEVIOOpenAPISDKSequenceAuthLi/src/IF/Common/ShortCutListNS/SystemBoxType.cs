/*
 * Holds a system-box shortcut's code as text in Type.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class SystemBoxType
    {
        public string Type { get; set; }
    }
}
