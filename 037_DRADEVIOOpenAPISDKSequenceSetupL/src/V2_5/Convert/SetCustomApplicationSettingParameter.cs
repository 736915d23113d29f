/*
 * Produces the SDK ReqSetCustomApplicationSetting from its application-side counterpart. It uses a
 * one-row path table linking only the AppButton field, which CopyValue.CopyTo applies to a new
 * result.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    internal class SetCustomApplicationSettingParameter
    {
        private string[,] ReqParameterTable;
        
        public SetCustomApplicationSettingParameter()
        {
            // AppButton is the only field named here; adding a field means adding a row and
            // raising the first dimension to match.
            ReqParameterTable = new string[1, 2] 
                            { { "AppReqExtSetCustomApplicationSetting.AppButton"                  , "ReqSetCustomApplicationSetting.AppButton"          }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ToReqSdkIF(MessageSetup2_5Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            // Returns the newly built request, a separate instance from the input.
            return convItem;	
        }
    }
}
