// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the hard disk of the device.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS
{
    public class HDD
    {
        /// <summary>"1" not installed, "2" installed.</summary>
        public string Installed { get; set; }
    }
}
