/*
 * Converts an extended set-icon request into the SDK's ReqSetIcon. It pairs each source member
 * path with a destination path for the member of the same name and hands that table to
 * CopyValue.CopyTo. The constructor builds the table once per instance, and each ToReqSdkIF call
 * makes a fresh request and a fresh CopyValue.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS;

using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    class SetIconParameter
    {
        string[,] ReqParameterTable;

        public SetIconParameter()
        {
            // Six rows, each with the source path first and the destination path second.
            ReqParameterTable = new string[,] {
                {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"}
            };
        }

        public ReqSetIcon ToReqSdkIF(AppReqExtSetIcon input)
        {
            ReqSetIcon ReqData = new ReqSetIcon();
            CopyValue CopyValue = new CopyValue();

            //設定
            CopyValue.CopyTo(false, ReqParameterTable, input, ReqData);

            //終了
            return ReqData;
        }
    }
}
