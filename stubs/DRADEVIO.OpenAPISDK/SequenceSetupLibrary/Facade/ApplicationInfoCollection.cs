// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the applications registered on the device.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ApplicationInfoCollection : List<ApplicationInfo>
    {
    }
}
