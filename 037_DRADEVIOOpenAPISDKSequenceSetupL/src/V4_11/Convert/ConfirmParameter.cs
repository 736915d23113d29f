/*
 * Builds the SDK ReqConfirm from the application-side confirm request. It passes a three-row path
 * table covering Session, ApplicationRegistration and Item to CopyValue.CopyTo, along with the
 * input and a new result.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class ConfirmParameter
    {
        private string[,] ReqParameterTable;
        
        public ConfirmParameter()
        {
            // Each row reads left to right as input path, then result path; the first dimension,
            // 3, counts the rows and must match them.
            ReqParameterTable = new string[3, 2] 
                            { { "AppReqExtConfirm.Session"                         , "ReqConfirm.Session"                            }
                            , { "AppReqExtConfirm.ApplicationRegistration"         , "ReqConfirm.ApplicationRegistration"            }
                            , { "AppReqExtConfirm.Item"                            , "ReqConfirm.Item"                               }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm ToReqSdkIF(MessageSetup4_11Library.Define.AppReqExtConfirmNS.AppReqExtConfirm input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            // The ReqConfirm created in this call is what the caller receives.
            return convItem;	
        }
    }
}
