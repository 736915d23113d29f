/*
 * Builds a ReqSetApplicationDetails from two version-1.3 extended requests. The first supplies
 * ApplicationRegistration and DetailSetting through the two-row table passed to CopyValue.CopyTo.
 * The second, if given, supplies a control list, which CopyValue.AToB copies into
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting once that path has been built. A failed
 * AToB copy throws instead of returning a partly filled request.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    internal class ChangeApplicationDetailsParameter
    {
        // コピー先のパラメータが複数存在する場合は、[×行,2列]の配列で指定する。[x,0]がコピー元のパラメータ名、[x,1]がコピー先のパラメータ名
        private string[,] ReqParameterTable;

        public ChangeApplicationDetailsParameter()
        {
            string[,] workParam = { { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" } ,
                                    { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }};
            ReqParameterTable = workParam;
        }

        public ReqSetApplicationDetails ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input1, DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input2)
        {
            // Webにリクエストするデータ
            ReqSetApplicationDetails param = new ReqSetApplicationDetails();

            CopyValue copyValue = new CopyValue();
            copyValue.bOutFlg3 = true;

            copyValue.CopyTo(false, ReqParameterTable, input1, param);

            // When input2 is null, the request is returned exactly as CopyTo filled it, and no
            // Scan path is created.
            if (input2 != null)
            {
                // Each level is created only when CopyTo left it null, so values copied from
                // input1 are kept. For example, if input1 gave a DetailSetting with a Scan but no
                // TypeS, only TypeS and the levels below it are new.
                if (param.DetailSetting == null)
                {
                    param.DetailSetting = new DetailSetting();
                }
                if (param.DetailSetting.Scan == null)
                {
                    param.DetailSetting.Scan = new Scan();
                }
                if (param.DetailSetting.Scan.TypeS == null)
                {
                    param.DetailSetting.Scan.TypeS = new TypeS();
                }
                if (param.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    param.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
                }
                if (param.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                {
                    param.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                }
                // When input2 has no ControlList, the path down to an empty CustomSetting is still
                // added and nothing more.
                if (input2 != null && input2.ControlList != null)
                {
                    if (param.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                    {
                        param.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
                    }
                    // A fresh ControlList replaces whatever CopyTo may have put here, so the
                    // control data comes from input2 alone.
                    param.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList =
						new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();

                    object input = input2.ControlList;
                    object output = param.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;

                    copyValue.bOutFlg = true;
                    // AToB takes output by ref and can hand back a different object, which is why
                    // the result is cast and stored again below. A false return aborts the whole
                    // conversion with an InvalidOperationException.
                    if (!copyValue.AToB(input, ref output))
                    {
                        throw new System.InvalidOperationException("AToB Error");
                    }
                    param.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList =
						(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)output;
                }
            }

            return param;
        }
    }
}
