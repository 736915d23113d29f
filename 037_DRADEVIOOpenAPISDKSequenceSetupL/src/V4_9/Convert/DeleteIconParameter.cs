/*
 * Produces a new ReqDeleteIcon for an AppReqExtDeleteIcon request from MessageSetup4_9 by handing
 * CopyValue.CopyTo a fixed table of member-path pairs, the input and the new output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class DeleteIconParameter
    {
        /// <summary>
        /// ReqSdkIFパラメータテーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// Four rows pair ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting
        /// under the same name on both sides; row 3 holds
        /// "AppReqExtDeleteIcon.ApplicationGroupingSetting" and
        /// "ReqDeleteIcon.ApplicationGroupingSetting".
        /// </summary>
        public DeleteIconParameter()
        {
            //0:DRADEVIO.OpenAPISDK.MessageSetup4.9Library.Define.AppReqExtDeleteIconNS.AppReqExtDeleteIcon
            //1:DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS.ReqDeleteIcon
            string[,] ReqTmp = {{"AppReqExtDeleteIcon.ApplicationRegistration","ReqDeleteIcon.ApplicationRegistration"},{"AppReqExtDeleteIcon.IconType","ReqDeleteIcon.IconType"},{"AppReqExtDeleteIcon.Icon","ReqDeleteIcon.Icon"},{"AppReqExtDeleteIcon.ApplicationGroupingSetting","ReqDeleteIcon.ApplicationGroupingSetting"}};
            ReqParameterTable = ReqTmp;
        }


        public ReqDeleteIcon ToReqSdkIF(AppReqExtDeleteIcon input)
        {
            ReqDeleteIcon output = new ReqDeleteIcon();
            CopyValue CopyObj = new CopyValue();
            bool BaseType = false;
            // The table is built once per instance and reused, while each call returns a separate
            // output.
            CopyObj.CopyTo(BaseType, ReqParameterTable, input, output);

            return output;
        }
    }
}
