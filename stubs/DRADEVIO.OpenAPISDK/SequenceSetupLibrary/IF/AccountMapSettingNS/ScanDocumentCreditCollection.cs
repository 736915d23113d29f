// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credits of the scanned document sizes.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class ScanDocumentCreditCollection : List<ScanDocumentCreditSetting>
    {
    }
}
