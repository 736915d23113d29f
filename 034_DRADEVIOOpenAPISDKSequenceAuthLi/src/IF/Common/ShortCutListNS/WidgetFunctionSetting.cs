/*
 * Holds a widget-function shortcut's code as text in Type.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class WidgetFunctionSetting
    {
        public string Type { get; set; }
    }
}
