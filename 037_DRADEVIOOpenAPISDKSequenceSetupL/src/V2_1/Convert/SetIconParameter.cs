/*
 * Converts an application-side set-icon request into the SDK ReqSetIcon. The constructor builds a
 * six-row table whose rows pair each AppReqExtSetIcon field path with the ReqSetIcon field of the
 * same name. ToReqSdkIF hands that table, the input and a new ReqSetIcon to CopyValue.CopyTo, then
 * returns the new object.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    internal class SetIconParameter
    {
        private string[,] ReqParameterTable;
        
        public SetIconParameter()
        {
            // Keep [6, 2] in step with the six rows given, or compilation fails; row 4, for
            // example, maps "AppReqExtSetIcon.FileName" to "ReqSetIcon.FileName".
            ReqParameterTable = new string[6, 2] 
                            { { "AppReqExtSetIcon.ApplicationRegistration"         , "ReqSetIcon.ApplicationRegistration"                }
                            , { "AppReqExtSetIcon.IconType"                        , "ReqSetIcon.IconType"                               }
                            , { "AppReqExtSetIcon.ApplicationLogoIcon"             , "ReqSetIcon.ApplicationLogoIcon"                    }
                            , { "AppReqExtSetIcon.CommonIcon"                      , "ReqSetIcon.CommonIcon"                             }
                            , { "AppReqExtSetIcon.FileName"                        , "ReqSetIcon.FileName"                               }
                            , { "AppReqExtSetIcon.theSignedForm"                   , "ReqSetIcon.theSignedForm"                          }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon ToReqSdkIF(MessageSetup2_1Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon();
            // A new CopyValue per call keeps each conversion independent of earlier ones.
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            return convItem;	
        }
    }
}
