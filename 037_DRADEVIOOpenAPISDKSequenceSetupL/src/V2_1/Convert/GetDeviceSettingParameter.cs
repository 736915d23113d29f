/*
 * Turns the application-side device-setting query into the SDK ReqGetDeviceSetting. A one-row
 * table links SettingType on each side, and ToReqSdkIF applies it through CopyValue.CopyTo to a
 * new result.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    internal class GetDeviceSettingParameter
    {
        private string[,] ReqParameterTable;
        
        public GetDeviceSettingParameter()
        {
            // Column 0 holds the source path on the input type and column 1 the path on the result
            // type.
            ReqParameterTable = new string[1, 2] 
                            { { "AppReqExtGetDeviceSetting.SettingType"            , "ReqGetDeviceSetting.SettingType"                   }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting ToReqSdkIF(MessageSetup2_1Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting();
            CopyValue copyValue = new CopyValue();
            // The result is created before this call, so CopyTo always receives a non-null target.
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            return convItem;	
        }
    }
}
