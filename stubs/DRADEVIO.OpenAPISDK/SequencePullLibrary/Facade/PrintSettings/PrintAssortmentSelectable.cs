// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "Assortment" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintAssortmentSelectable
    {
        public bool OneSort { get; set; }
        public bool TwoSort { get; set; }
    }
}
