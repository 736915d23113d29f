/*
 * Holds the address-setting shortcut's code as text in Type.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class AddressSetting
    {
        public string Type { get; set; }
    }
}
