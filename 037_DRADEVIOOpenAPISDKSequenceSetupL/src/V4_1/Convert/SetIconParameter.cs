/*
 * Maps an AppReqExtSetIcon request from the API layer onto a new ReqSetIcon using the same
 * table-driven pattern. The constructor fills a six-row name table, and ToReqSdkIF passes that
 * table, the input and a fresh target to CopyValue.CopyTo. Every row links a member to the member
 * of the same name on the other type.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class SetIconParameter
    {
        /// <summary>
        /// Column 0 holds the input-side path and column 1 the output-side path; to carry another
        /// member, add a row naming both paths.
        /// </summary>
        private string[,] ReqParameterTable;
        
        public SetIconParameter()
        {
            // 「AppReqExtSetIcon」と「ReqSetIcon」を比較し、「AppReqExtSetIcon側のRoot識別子をキー」としたテーブルを作成する。(A:Req値、B:Res値)
            ReqParameterTable = new string[,] { 
                // A                                     B
                {"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"},
            };
        }
        
        /* 
            @fn     ToReqSdkIF
                API層から受け取ったパラメータをReqInfo層のパラメータに変換するメソッド
            @give   DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon
            @return DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon
        */
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon retValue = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon();
            new CopyValue().CopyTo(false, ReqParameterTable, input, retValue);
            return retValue;
        }
    }
}
