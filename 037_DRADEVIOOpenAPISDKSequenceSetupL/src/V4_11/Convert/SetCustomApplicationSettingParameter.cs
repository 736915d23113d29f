/*
 * Converts an application-side custom-application-setting request into the SDK
 * ReqSetCustomApplicationSetting. Three path pairs (AppButton, Kind and
 * ApplicationGroupingSetting) are built once in the constructor, and ToReqSdkIF passes them with
 * the input and a new result to CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class SetCustomApplicationSettingParameter
    {
        private string[,] ReqParameterTable;
        
        public SetCustomApplicationSettingParameter()
        {
            // [3, 2] must equal the row count; each row maps the
            // AppReqExtSetCustomApplicationSetting path in column 0 to the same-named
            // ReqSetCustomApplicationSetting path in column 1.
            ReqParameterTable = new string[3, 2] 
                            { { "AppReqExtSetCustomApplicationSetting.AppButton"                  , "ReqSetCustomApplicationSetting.AppButton"                  }
                            , { "AppReqExtSetCustomApplicationSetting.Kind"                       , "ReqSetCustomApplicationSetting.Kind"                       }
                            , { "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting" , "ReqSetCustomApplicationSetting.ApplicationGroupingSetting" }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ToReqSdkIF(MessageSetup4_11Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            // Returns the new request built in this call.
            return convItem;	
        }
    }
}
