// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): tells a registered browser application's panel browser to load a page.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ReloadBrowserScreenRequest : SetupRequest
    {
        public string ApplicationID { get; set; }
        public int ApplicationNo { get; set; }
        public Uri Url { get; set; }

        /// <summary>False when the device refused or was not reached (NackError).</summary>
        public bool Send(string ipAddress)
        {
            return Post(ipAddress, null, null) != null;
        }
    }
}
