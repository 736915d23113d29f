/*
 * Holds the eco-function shortcut's code as text in Type.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class EcoFunctionSetting
    {
        public string Type { get; set; }
    }
}
