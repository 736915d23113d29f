// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the print settings the application answers the device with.
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class PrintSettingResponse : FacadeResponse
    {
        /// <summary>The print settings the panel offers for the released job.</summary>
        public PrintSettings.PrintSetting PrintSetting { get; set; } = new PrintSettings.PrintSetting();
    }
}
