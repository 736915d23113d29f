/*
 * Holds a user-configuration shortcut's code as text in Type.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class UserConfiguration
    {
        public string Type { get; set; }
    }
}
