// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets how the device counts charges for an application.
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetChargeConfigurationSettingRequest : SetupRequest
    {
        public string ApplicationID { get; set; }
        public int ApplicationNo { get; set; }
        public ChargeConfigurationSettingInfo ChargeConfigurationSetting { get; set; }
        /// <summary>The account map configuration message this request carries (set by Parse).</summary>
        public ReqSetAccountMapConfiguration AccountMapConfiguration { get; set; }

        /// <summary>Takes the application and the account map configuration from the setup message.</summary>
        public void Parse(ReqSetAccountMapConfiguration message)
        {
            if (message.ApplicationRegistration != null)
            {
                ApplicationID = message.ApplicationRegistration.ID;
                int no;
                ApplicationNo = int.TryParse(message.ApplicationRegistration.No, out no) ? no : 0;
            }
            AccountMapConfiguration = message;
        }

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
