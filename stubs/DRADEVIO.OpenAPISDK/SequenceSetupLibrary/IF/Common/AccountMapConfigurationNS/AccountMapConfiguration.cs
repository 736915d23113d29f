// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapConfigurationNS.AccountMapConfiguration, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS
{
    public class AccountMapConfiguration
    {
        public PrintConfiguration PrintConfiguration { get; set; }
        public ScanConfiguration ScanConfiguration { get; set; }

        public AccountMapConfiguration Clone()
        {
            AccountMapConfiguration copy = (AccountMapConfiguration)MemberwiseClone();
            return copy;
        }
    }
}
