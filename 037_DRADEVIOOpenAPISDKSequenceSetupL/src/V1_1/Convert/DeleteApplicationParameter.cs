/*
 * Turns an extended delete-application request into the library's ReqDeleteApplication by handing
 * a one-row name-mapping table to CopyValue.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    internal class DeleteApplicationParameter
    {
        // コピー先のパラメータが複数存在する場合は、[×行,2列]の配列で指定する。[x,0]がコピー元のパラメータ名、[x,1]がコピー先のパラメータ名
        private string[,] ReqParameterTable;

        public DeleteApplicationParameter()
        {
            // The single row maps the source's ApplicationRegistration path onto the member of the
            // same name in ReqDeleteApplication.
            string[,] workParam = { { "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" } };

            ReqParameterTable = workParam;
        }

        public ReqDeleteApplication ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication input)
        {
            // Webにリクエストするデータ
            ReqDeleteApplication param = new ReqDeleteApplication();

            CopyValue copyValue = new CopyValue();

            // A new CopyValue is made on each call, and param is returned exactly as CopyTo left
            // it.
            copyValue.CopyTo(false, ReqParameterTable, input, param);

            return param;
        }
    }
}
