// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): base of the SDK's exceptions.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// Base of every exception the SDK libraries throw; callers catch this one type.
    /// </summary>
    public class SDKLibraryException : Exception
    {
        public SDKLibraryException() { }
        public SDKLibraryException(string message) : base(message) { }
        public SDKLibraryException(string message, Exception innerException) : base(message, innerException) { }
    }
}
