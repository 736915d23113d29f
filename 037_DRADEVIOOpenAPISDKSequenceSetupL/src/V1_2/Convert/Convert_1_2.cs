/*
 * Converters from the version 1.2 app-side extension requests to SDK request objects. Each class
 * builds a two-column string table in its constructor, pairing a member path on the AppReqExt type
 * with the matching path on the Req type. ToReqSdkIF creates an empty target and passes the flag
 * false, the table, the input and the target to CopyValue.CopyTo. It then returns the target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    internal class GetIconParameter
    {
        string[,] ReqParameterTable;

        public GetIconParameter()
        {
            // For example, the row pairing AppReqExtGetIcon.IconType with ReqGetIcon.IconType ties
            // that member of the input to the same-named member of the result. Members absent from
            // the table are not named to CopyTo.
            ReqParameterTable = new[,]{
				//ReqSDK.変数名
				//,ReqSDK.変数名
				{"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration"},
				{"AppReqExtGetIcon.IconType","ReqGetIcon.IconType"},
				{"AppReqExtGetIcon.Icon","ReqGetIcon.Icon"},
            };
        }

        public SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon ToReqSdkIF(MessageSetup1_2Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon input)
        {
            SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon reqSdkData = new SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon();
            CopyValue copyValue = new CopyValue();
            // A new CopyValue is made on each call, so this class carries nothing between
            // conversions apart from the table.
            copyValue.CopyTo(false, ReqParameterTable, input, reqSdkData);

            return reqSdkData;
        }
    }
}
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    internal class ConfirmParameter
    {
        private string[,] ReqParameterTable;

        public ConfirmParameter()
        {
            ReqParameterTable = new string[,]{
				//ReqSDK.変数名
				//,ReqSDK.変数名
				{"AppReqExtConfirm.Session","ReqConfirm.Session"},
				{"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
				{"AppReqExtConfirm.Item","ReqConfirm.Item"},
            };
        }

        public SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm ToReqSdkIF(MessageSetup1_2Library.Define.AppReqExtConfirmNS.AppReqExtConfirm input)
        {
            SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm reqSdkData = new SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, reqSdkData);

            return reqSdkData;
        }
    }
}
