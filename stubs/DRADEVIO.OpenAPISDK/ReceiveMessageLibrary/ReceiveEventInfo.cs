// Stand-in for the device vendor's OpenAPI SDK library ReceiveMessageLibrary (not served): one handler registered for a message name from an address on a port.
namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public class ReceiveEventInfo
    {
        public string Address;
        public int ListenPort;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
        public string MessageName;
        /// <summary>DevReqMessageEventHandler or DevRptMessageEventHandler.</summary>
        public object Event;

        internal bool SameKey(ReceiveEventInfo other)
        {
            return other != null && other.Address == Address && other.ListenPort == ListenPort && other.MessageName == MessageName
                && VersionText(other.FunctionVersion) == VersionText(FunctionVersion);
        }

        internal static string VersionText(IF.Common.FunctionVersionNS.FunctionVersion v)
        {
            return v == null ? "" : v.ApplicationType + "-" + v.Major + "." + v.Minor;
        }
    }
}
