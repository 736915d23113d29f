/*
 * Maps an application-side account-map request onto the SDK ReqSetAccountMap through a path table.
 * Each row names a field under AppReqExtSetAccountMap and the same-named field under
 * ReqSetAccountMap, and ToReqSdkIF passes that table, the input and a new result to
 * CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    internal class SetAccountMapParameter
    {
        private string[,] ReqParameterTable;
        
        public SetAccountMapParameter()
        {
            // Three rows, so the declared size [3, 2] has to match the initializer exactly; for
            // example, "AppReqExtSetAccountMap.AccountMap" pairs with
            // "ReqSetAccountMap.AccountMap".
            ReqParameterTable = new string[3, 2] 
                            { { "AppReqExtSetAccountMap.ApplicationRegistration"         , "ReqSetAccountMap.ApplicationRegistration"          }
                            , { "AppReqExtSetAccountMap.SpecialUserType"                  , "ReqSetAccountMap.SpecialUserType"                  }
                            , { "AppReqExtSetAccountMap.AccountMap"                       , "ReqSetAccountMap.AccountMap"                       }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap ToReqSdkIF(MessageSetup2_0Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            // The returned object is the one built in this call, never the input.
            return convItem;	
        }
    }
}
