/*
 * Builds the SDK ReqGetIcon from an application-side get-icon request. Four table rows pair
 * ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting on both types, and
 * ToReqSdkIF applies the table through CopyValue.CopyTo to a new result.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class GetIconParameter
    {
        private string[,] ReqParameterTable;
        
        public GetIconParameter()
        {
            // Column 0 is the AppReqExtGetIcon path and column 1 the ReqGetIcon path; for example,
            // "AppReqExtGetIcon.Icon" pairs with "ReqGetIcon.Icon".
            ReqParameterTable = new string[4, 2] 
                            { { "AppReqExtGetIcon.ApplicationRegistration"            , "ReqGetIcon.ApplicationRegistration"            }
                            , { "AppReqExtGetIcon.IconType"                           , "ReqGetIcon.IconType"                           }
                            , { "AppReqExtGetIcon.Icon"                               , "ReqGetIcon.Icon"                               }
                            , { "AppReqExtGetIcon.ApplicationGroupingSetting"         , "ReqGetIcon.ApplicationGroupingSetting"         }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon ToReqSdkIF(MessageSetup4_11Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon();
            // One CopyValue per call, and the result is created first so the copy has a non-null
            // target.
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            return convItem;	
        }
    }
}
