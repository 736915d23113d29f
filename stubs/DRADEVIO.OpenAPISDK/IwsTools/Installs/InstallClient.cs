// Stand-in for the device vendor's OpenAPI SDK library IwsTools (not served): the settings the IWS install client reaches the vendor's licence service with (shared by every caller).
using System;
using System.Net;

namespace DradeVio.IwsTools.Installs
{
    public static class InstallClient
    {
        static InstallClient()
        {
            LMSTimeout = 60000;
        }

        public static Uri LmsUrl { get; set; }
        /// <summary>Milliseconds.</summary>
        public static int LMSTimeout { get; set; }
        /// <summary>The proxy to the licence service; null: none.</summary>
        public static IWebProxy Proxy { get; set; }
    }
}
