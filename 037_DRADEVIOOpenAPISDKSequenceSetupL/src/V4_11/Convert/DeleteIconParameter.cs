/*
 * Converts an application-side delete-icon request into the SDK ReqDeleteIcon. The constructor
 * sets up four path pairs (ApplicationRegistration, IconType, Icon, ApplicationGroupingSetting),
 * and ToReqSdkIF hands them, the input and a fresh ReqDeleteIcon to CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class DeleteIconParameter
    {
        private string[,] ReqParameterTable;
        
        public DeleteIconParameter()
        {
            // Size [4, 2] has to track the row count, so adding a fifth field means changing 4 to
            // 5.
            ReqParameterTable = new string[4, 2] 
                            { { "AppReqExtDeleteIcon.ApplicationRegistration"          , "ReqDeleteIcon.ApplicationRegistration"         }
                            , { "AppReqExtDeleteIcon.IconType"                         , "ReqDeleteIcon.IconType"                        }
                            , { "AppReqExtDeleteIcon.Icon"                             , "ReqDeleteIcon.Icon"                            }
                            , { "AppReqExtDeleteIcon.ApplicationGroupingSetting"       , "ReqDeleteIcon.ApplicationGroupingSetting"      }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon ToReqSdkIF(MessageSetup4_11Library.Define.AppReqExtDeleteIconNS.AppReqExtDeleteIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon();
            // Created inside the call, so across calls on one instance only the table is shared.
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            return convItem;	
        }
    }
}
