/*
 * Turns an application-side set-icon request into the SDK ReqSetIcon. Its constructor lists seven
 * field pairs, from ApplicationRegistration through GroupIcon, each mapping an AppReqExtSetIcon
 * path to the ReqSetIcon path of the same name. ToReqSdkIF passes that table, the input and a new
 * ReqSetIcon to CopyValue.CopyTo and returns the new object.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class SetIconParameter
    {
        private string[,] ReqParameterTable;
        
        public SetIconParameter()
        {
            // The declared [7, 2] must match the seven rows; the last row, for example, links
            // "AppReqExtSetIcon.GroupIcon" to "ReqSetIcon.GroupIcon".
            ReqParameterTable = new string[7, 2] 
                            { { "AppReqExtSetIcon.ApplicationRegistration"         , "ReqSetIcon.ApplicationRegistration"                }
                            , { "AppReqExtSetIcon.IconType"                        , "ReqSetIcon.IconType"                               }
                            , { "AppReqExtSetIcon.ApplicationLogoIcon"             , "ReqSetIcon.ApplicationLogoIcon"                    }
                            , { "AppReqExtSetIcon.CommonIcon"                      , "ReqSetIcon.CommonIcon"                             }
                            , { "AppReqExtSetIcon.FileName"                        , "ReqSetIcon.FileName"                               }
                            , { "AppReqExtSetIcon.theSignedForm"                   , "ReqSetIcon.theSignedForm"                          }
                            , { "AppReqExtSetIcon.GroupIcon"                       , "ReqSetIcon.GroupIcon"                              }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon ToReqSdkIF(MessageSetup4_10Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon();
            // Made per call, so separate conversions never share a CopyValue.
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            return convItem;	
        }
    }
}
