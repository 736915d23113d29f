// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credit of one copied or printed document size on the paper types listed.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class DocumentCreditSetting
    {
        public int ID { get; set; }
        public ColorTypeCredit ColorTypeCredit { get; set; } = new ColorTypeCredit();
        public List<PaperType> MediaInfos { get; set; } = new List<PaperType>();
    }
}
