// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): one application registered on the device, as the device lists it.
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ApplicationInfo
    {
        public ApplicationInfo()
        {
            FunctionVersion = new FunctionVersion();
        }

        public int No { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
        public FunctionVersion FunctionVersion { get; set; }
    }
}
