/*
 * Holds the Core and DeviceCustomize implementation versions as strings.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.Common.OpenAPIVersionNS
{
    public class ImplementVersion
    {
        public string Core { get; set; }
        public string DeviceCustomize { get; set; }
    }
}
