/*
 * Converts a version-3.7 extended custom-application-setting request into
 * ReqSetCustomApplicationSetting by mapping its AppButton member through CopyValue.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    internal class SetCustomApplicationSettingParameter
    {
        // コピー先のパラメータが複数存在する場合は、[×行,2列]の配列で指定する。[x,0]がコピー元のパラメータ名、[x,1]がコピー先のパラメータ名
        private string[,] ReqParameterTable;

        public SetCustomApplicationSettingParameter()
        {
            // AppButton is the only path named in the table; no other member of the input is
            // listed.
            string[,] workParam = { { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton" } };

            ReqParameterTable = workParam;
        }

        public ReqSetCustomApplicationSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting input)
        {
            // Webにリクエストするデータ
            ReqSetCustomApplicationSetting param = new ReqSetCustomApplicationSetting();

            CopyValue copyValue = new CopyValue();

            // CopyTo gets false as its first argument, as in the delete-application conversion,
            // and param is returned as CopyTo left it.
            copyValue.CopyTo(false, ReqParameterTable, input, param);

            return param;
        }
    }
}
