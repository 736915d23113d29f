// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): thrown when the function version or operation is not supported.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryNotSupportedException : SDKLibraryException
    {
        public SDKLibraryNotSupportedException() { }
        public SDKLibraryNotSupportedException(string message) : base(message) { }
        public SDKLibraryNotSupportedException(string message, Exception innerException) : base(message, innerException) { }
    }
}
