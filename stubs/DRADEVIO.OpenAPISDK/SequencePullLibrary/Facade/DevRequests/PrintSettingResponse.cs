// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the print settings the application answers the device with.
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class PrintSettingResponse : FacadeResponse
    {
    }
}
