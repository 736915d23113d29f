/*
 * Holds the icon code of an application-button shortcut as text.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class AppButtonIcon
    {
        public string ShortCutIcon { get; set; }
    }
}
