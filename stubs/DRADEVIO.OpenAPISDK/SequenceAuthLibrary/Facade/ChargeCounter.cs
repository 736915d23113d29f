// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the counters of one charged job (sheets and pages).
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class ChargeCounter
    {
        public int Total { get; set; }
        public int MonochromeTotal { get; set; }
        public int DuplexTotal { get; set; }
        public int Originals { get; set; }
        public int Prints { get; set; }
        public int PrintSheets { get; set; }
        public int CopyTotal { get; set; }
        public int CopyTotalLarge { get; set; }
        public int CopyBlackLarge { get; set; }
        public int CopyFullColorLarge { get; set; }
        public int CopySingleColorLarge { get; set; }
        public int CopyBiColorLarge { get; set; }
        public int PrintTotal { get; set; }
        public int PrintTotalLarge { get; set; }
        public int PrintBlackLarge { get; set; }
        public int PrintFullColorLarge { get; set; }
        public int PrintBiColorLarge { get; set; }
    }
}
