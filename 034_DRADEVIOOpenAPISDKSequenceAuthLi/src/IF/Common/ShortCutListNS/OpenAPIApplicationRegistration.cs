/*
 * Holds the name of a registered OpenAPI application as text.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class OpenAPIApplicationRegistration
    {
        public string Name { get; set; }
    }
}
