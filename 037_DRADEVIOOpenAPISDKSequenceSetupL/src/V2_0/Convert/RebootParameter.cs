/*
 * Builds the SDK reboot request from the application-side one. The constructor fills a three-row
 * path table, and ToReqSdkIF creates an empty ReqReboot and hands it, the input and the table to
 * CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    internal class RebootParameter
    {
        private string[,] ReqParameterTable;
        
        public RebootParameter()
        {
            // The first dimension, 3, must equal the number of rows in the initializer or the code
            // does not compile, so adding a field means raising it too.
            ReqParameterTable = new string[3, 2] 
                            { { "AppReqExtReboot.FunctionVersion"                 , "ReqReboot.FunctionVersion"                     }
                            , { "AppReqExtReboot.OperatorInfo"                    , "ReqReboot.OperatorInfo"                        }
                            , { "AppReqExtReboot.ApplicationRegistration"         , "ReqReboot.ApplicationRegistration"             }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot ToReqSdkIF(MessageSetup2_0Library.Define.AppReqExtRebootNS.AppReqExtReboot input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot();
            // Created fresh for each call, so nothing carries over between conversions.
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            return convItem;	
        }
    }
}
