// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): thrown when a value has an invalid length.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryInvalidLengthException : SDKLibraryException
    {
        public SDKLibraryInvalidLengthException() { }
        public SDKLibraryInvalidLengthException(string message) : base(message) { }
        public SDKLibraryInvalidLengthException(string message, Exception innerException) : base(message, innerException) { }
    }
}
