// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the charge of one copied or printed document size for any paper type.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class GeneralDocumentChargeSetting
    {
        public GeneralDocumentChargeSetting(int id)
        {
            ID = id;
        }

        public int ID { get; set; }
        public ColorChargeSetting Color { get; set; } = new ColorChargeSetting();
    }
}
