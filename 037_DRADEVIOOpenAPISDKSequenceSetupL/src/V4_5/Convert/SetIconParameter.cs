/*
 * Converts a 4.5 message-side SetIcon request into the SequenceSetup ReqSetIcon type. The
 * constructor builds a seven-row table of paired member paths. ToReqSdkIF passes that table, the
 * input and a new ReqSetIcon to CopyValue.CopyTo, then returns the ReqSetIcon.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class SetIconParameter
    {
        /// <summary>
        /// Filled only in the constructor and read in ToReqSdkIF, so an instance can convert
        /// several requests with one mapping.
        /// </summary>
        string[,] ReqParameterTable;
        /// <summary>
        /// 要求電文パラメータ格納テーブルを初期化
        /// </summary>
        public SetIconParameter()
        {
            // Column 0 names the source member on AppReqExtSetIcon and column 1 the target on
            // ReqSetIcon. The rows cover registration, icon type, logo, common and group icons,
            // file name and theSignedForm.
            ReqParameterTable = new string[,] 
                { 
                        {"AppReqExtSetIcon.ApplicationRegistration"     , "ReqSetIcon.ApplicationRegistration"    }
                       ,{"AppReqExtSetIcon.IconType"                    , "ReqSetIcon.IconType"                   }
                       ,{"AppReqExtSetIcon.ApplicationLogoIcon"         , "ReqSetIcon.ApplicationLogoIcon"        }
                       ,{"AppReqExtSetIcon.CommonIcon"                  , "ReqSetIcon.CommonIcon"                 }
                       ,{"AppReqExtSetIcon.FileName"                    , "ReqSetIcon.FileName"                   }
                       ,{"AppReqExtSetIcon.theSignedForm"               , "ReqSetIcon.theSignedForm"              }
                       ,{"AppReqExtSetIcon.GroupIcon"                   , "ReqSetIcon.GroupIcon"                  }
                 };
        }

        /// <summary>
        /// ReqIFからSDKIFへ要求電文のパラメータを変換します。
        /// </summary>
        /// <param name="input">要求電文(ReqMessage)</param>
        /// <returns>要求電文(ReqSdkIF)</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon input)
        {
            // A new ReqSetIcon per call means no values from an earlier conversion are left in the
            // result.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon outReqSdkIf = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon();
            CopyValue copyValue = new CopyValue();
            // Only the table decides which members are named in this call. A member of
            // AppReqExtSetIcon with no row is not mentioned here.
            bool isCopied = copyValue.CopyTo(false, this.ReqParameterTable, input, outReqSdkIf);

            return outReqSdkIf;
        }
    }

}
