/*
 * Per-brand SDK record linking an SdkServiceId, with integer flag fields and a ConfigData string
 * whose format is not set here.
 */
namespace GalbeNex.Business.DalModels
{
    public class PrinterSdkInfoDalModel
    {
        public int Id { get; set; }
        public int PrinterBrand { get; set; }
        public int SdkServiceId { get; set; }
        public int IsNetAuth { get; set; }
        public int IsOpenPrintList { get; set; }
        public int IsScanToEamil { get; set; }
        public string ConfigData { get; set; }
    }
}
