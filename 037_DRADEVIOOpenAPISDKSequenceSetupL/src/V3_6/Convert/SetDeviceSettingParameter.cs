/*
 * Converts an application-side set-device-setting request into the SDK ReqSetDeviceSetting. The
 * constructor fills an eleven-row table, one row per field, pairing each AppReqExtSetDeviceSetting
 * path with the same-named ReqSetDeviceSetting path. ToReqSdkIF then creates an empty
 * ReqSetDeviceSetting and hands the table, the input and the result to CopyValue.CopyTo. The table
 * is the only state the instance holds and only the constructor assigns it, so one instance can
 * serve many conversions.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    internal class SetDeviceSettingParameter
    {
        /// <summary>
        /// Indexed [row, column]: column 0 is the path read from the input type and column 1 the
        /// path on the result type.
        /// </summary>
        private string[,] ReqParameterTable;
        
        public SetDeviceSettingParameter()
        {
            // The [11, 2] size has to equal the eleven rows below or compilation fails; for
            // example, the LogoutSetting row links "AppReqExtSetDeviceSetting.LogoutSetting" to
            // "ReqSetDeviceSetting.LogoutSetting".
            ReqParameterTable = new string[11, 2] 
                            { { "AppReqExtSetDeviceSetting.FunctionVersion"        , "ReqSetDeviceSetting.FunctionVersion"               }
                            , { "AppReqExtSetDeviceSetting.OperatorInfo"           , "ReqSetDeviceSetting.OperatorInfo"                  }
                            , { "AppReqExtSetDeviceSetting.SettingType"            , "ReqSetDeviceSetting.SettingType"                   }
                            , { "AppReqExtSetDeviceSetting.LogoutSetting"          , "ReqSetDeviceSetting.LogoutSetting"                 }
                            , { "AppReqExtSetDeviceSetting.ScreenSaverSetting"     , "ReqSetDeviceSetting.ScreenSaverSetting"            }
                            , { "AppReqExtSetDeviceSetting.DefaultPanelSetting"    , "ReqSetDeviceSetting.DefaultPanelSetting"           }
                            , { "AppReqExtSetDeviceSetting.JobLog"                 , "ReqSetDeviceSetting.JobLog"                        }
                            , { "AppReqExtSetDeviceSetting.FaxSetting"             , "ReqSetDeviceSetting.FaxSetting"                    }
                            , { "AppReqExtSetDeviceSetting.PreviewSetting"         , "ReqSetDeviceSetting.PreviewSetting"                }
                            , { "AppReqExtSetDeviceSetting.PrintWithoutAuthSetting" , "ReqSetDeviceSetting.PrintWithoutAuthSetting"       }
                            , { "AppReqExtSetDeviceSetting.FunctionLimitation"     , "ReqSetDeviceSetting.FunctionLimitation"            }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSdkIF(MessageSetup3_6Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS.ReqSetDeviceSetting();
            CopyValue copyValue = new CopyValue();
            // The false flag and the table go to CopyTo unchanged, and the result object already
            // exists so the call has a target.
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            // The caller gets the new request object, not the input.
            return convItem;	
        }
    }
}
