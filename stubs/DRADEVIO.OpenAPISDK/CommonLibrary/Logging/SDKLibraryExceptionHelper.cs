// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): turns any exception into the SDK's own family.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    public static class SDKLibraryExceptionHelper
    {
        /// <summary>
        /// An SDKLibraryException is handed back as it is; anything else is wrapped in SDKLibraryUnKnownException.
        /// </summary>
        public static SDKLibraryException GetSDKLibraryException(Exception e)
        {
            SDKLibraryException sdk = e as SDKLibraryException;
            if (sdk != null) return sdk;
            return new SDKLibraryUnKnownException(e == null ? "Unknown error." : e.Message, e);
        }
    }
}
