// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): thrown when a file could not be read or written.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryFileCommonException : SDKLibraryException
    {
        public SDKLibraryFileCommonException() { }
        public SDKLibraryFileCommonException(string message) : base(message) { }
        public SDKLibraryFileCommonException(string message, Exception innerException) : base(message, innerException) { }
    }
}
