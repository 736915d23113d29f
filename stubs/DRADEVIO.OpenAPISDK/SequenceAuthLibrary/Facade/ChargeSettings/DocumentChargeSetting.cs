// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the charge of one copied or printed document size, with the paper types it applies to.
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class DocumentChargeSetting
    {
        public DocumentChargeSetting(int id)
        {
            ID = id;
        }

        public int ID { get; set; }
        public ColorChargeSetting Color { get; set; } = new ColorChargeSetting();
        public List<PaperType> Papers { get; set; } = new List<PaperType>();
    }
}
