// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): registers an application on the device.
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetApplicationRequest : SetupRequest
    {
        public ApplicationSettingInfo Application { get; set; }
        /// <summary>True: the device picks the application number; false: Application.No is used.</summary>
        public bool AutoNumbering { get; set; }

        /// <summary>The number the device registered the application under, or 0 (NackError).</summary>
        public int Send(string ipAddress, string adminPassword, string solutionKey)
        {
            return Result<int>(Post(ipAddress, adminPassword, null, solutionKey ?? ""), "ApplicationNo");
        }

        /// <summary>As Send; remainingContentAreaSize gets the space the device reports left for contents (unchanged when it reports none).</summary>
        public int Send(string ipAddress, string adminPassword, string solutionKey, ref string remainingContentAreaSize)
        {
            System.Xml.XmlElement reply = Post(ipAddress, adminPassword, null, solutionKey ?? "");
            if (reply != null && reply["RemainingContentAreaSize"] != null)
                remainingContentAreaSize = reply["RemainingContentAreaSize"].InnerText;
            return Result<int>(reply, "ApplicationNo");
        }
    }
}
