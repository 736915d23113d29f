// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): thrown when an unexpected exception was caught.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryUnKnownException : SDKLibraryException
    {
        public SDKLibraryUnKnownException() { }
        public SDKLibraryUnKnownException(string message) : base(message) { }
        public SDKLibraryUnKnownException(string message, Exception innerException) : base(message, innerException) { }
    }
}
