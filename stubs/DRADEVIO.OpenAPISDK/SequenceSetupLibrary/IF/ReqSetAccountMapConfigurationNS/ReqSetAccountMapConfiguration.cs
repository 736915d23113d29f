// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration, same short name and property names, for CopyValue's name-based copying.

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS
{
    public class ReqSetAccountMapConfiguration : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public string CurrencyUnit { get; set; }
        public string UnitSize { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSizeList DocumentSizeList { get; set; }
        public string ScanAccountForm { get; set; }
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS.AccountMapConfiguration Configuration { get; set; }

        public ReqSetAccountMapConfiguration Clone()
        {
            ReqSetAccountMapConfiguration copy = (ReqSetAccountMapConfiguration)MemberwiseClone();
            if (ApplicationRegistration != null) copy.ApplicationRegistration = ApplicationRegistration.Clone();
            if (DocumentSizeList != null) copy.DocumentSizeList = DocumentSizeList.Clone();
            if (Configuration != null) copy.Configuration = Configuration.Clone();
            return copy;
        }
    }
}
