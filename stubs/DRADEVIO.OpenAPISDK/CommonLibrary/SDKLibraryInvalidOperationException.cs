// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): thrown when an operation is not valid in the current state.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibraryInvalidOperationException : SDKLibraryException
    {
        public SDKLibraryInvalidOperationException() { }
        public SDKLibraryInvalidOperationException(string message) : base(message) { }
        public SDKLibraryInvalidOperationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
