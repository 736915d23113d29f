/*
 * Produces a new ReqGetIcon for an AppReqExtGetIcon request by handing CopyValue.CopyTo a fixed
 * table of member-path pairs, the input and the new output; having no access modifier, the class
 * is internal to its assembly.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class GetIconParameter
    {
        /// <summary>
        /// ReqSdkIFパラメータテーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// Column 0 of each row is a path on the input type and column 1 the matching path on
        /// ReqGetIcon; row 2, for example, pairs "AppReqExtGetIcon.Icon" with "ReqGetIcon.Icon".
        /// </summary>
        public GetIconParameter()
        {
            //0:DRADEVIO.OpenAPISDK.MessageSetup4.1Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon
            //1:DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon
            string[,] ReqTmp = {{"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration"},{"AppReqExtGetIcon.IconType","ReqGetIcon.IconType"},{"AppReqExtGetIcon.Icon","ReqGetIcon.Icon"}};
            ReqParameterTable = ReqTmp;
        }


        public ReqGetIcon ToReqSdkIF(AppReqExtGetIcon input)
        {
            ReqGetIcon output = new ReqGetIcon();
            CopyValue CopyObj = new CopyValue();
            bool BaseType = false;
            // The table built once in the constructor is shared by every call on this instance,
            // while each call gets its own new output.
            CopyObj.CopyTo(BaseType, ReqParameterTable, input, output);

            return output;
        }
    }
}
