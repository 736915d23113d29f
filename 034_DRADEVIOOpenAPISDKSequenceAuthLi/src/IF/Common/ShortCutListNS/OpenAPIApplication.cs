/*
 * Wraps the registration that names an OpenAPI application shortcut's application.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class OpenAPIApplication
    {
        public OpenAPIApplicationRegistration OpenAPIApplicationRegistration { get; set; }
    }
}
