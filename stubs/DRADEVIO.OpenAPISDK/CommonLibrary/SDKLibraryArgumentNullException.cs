// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): thrown when an argument is null.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryArgumentNullException : SDKLibraryException
    {
        public SDKLibraryArgumentNullException() { }
        public SDKLibraryArgumentNullException(string message) : base(message) { }
        public SDKLibraryArgumentNullException(string message, Exception innerException) : base(message, innerException) { }
    }
}
