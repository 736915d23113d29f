// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): how much the SDK writes to its log.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public enum SDKLogLevel
    {
        None,
        Fatal,
        Error,
        Warning,
        Information,
        Trace,
        Debug,
        OutputLogAllLevel,
        /// <summary>The older name of Debug.</summary>
        LOG_DEBUG = Debug,
    }
}
