/*
 * Converts an extended set-application-details request, plus an optional custom-control request,
 * into the SDK's ReqSetApplicationDetails. A path table built in the constructor drives a
 * CopyValue pass for the registration and detail-setting fields. When the second input is given,
 * the code then builds the nested scan custom setting inside the result and copies that input's
 * control list into it. Each call creates a new result and a new CopyValue, so calls share nothing
 * but the table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.SettingUiTypeNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
  class ChangeApplicationDetailsParameter
  {
    /// <summary>
    /// Each row pairs a source path on the input request with a target path on the SDK request. The
    /// table has two rows.
    /// </summary>
    private string[,] ReqParameterTable;

    public ChangeApplicationDetailsParameter()
    {
      ReqParameterTable = new string[,]
      {
        { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" }
        ,{ "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }
      };
    }

    public ReqSetApplicationDetails ToReqSdkIF(AppReqExtSetApplicationDetails input1,AppReqExtSetCustomControl input2)
    {
      ReqSetApplicationDetails ret = new ReqSetApplicationDetails();
      CopyValue copy = new CopyValue();
      copy.bOutFlg3 = true;                                                    // not supported値を出力する
      // This first pass copies only the fields named in ReqParameterTable from input1 into ret.
      // The custom-control list is not among them and is handled below.
      copy.CopyTo(false,ReqParameterTable, input1, ret);

      //AppReqExtSetCustomControl/controlListはAppReqExtSetApplicationDetailsへ移動する為の対応
      if (input2 != null)
      {
        // Each missing level of the DetailSetting, Scan, TypeS, CustomSettingList, CustomSetting
        // chain is created in turn, so the control list has a place to land. Levels already filled
        // by the first pass are kept. This happens whenever input2 is present, even if its
        // ControlList is null.
        if (ret.DetailSetting == null)
        {
          ret.DetailSetting = new Define.Common.DetailSettingNS.DetailSetting();
        }
        if (ret.DetailSetting.Scan == null)
        {
          ret.DetailSetting.Scan = new Define.Common.DetailSettingNS.Scan();
        }
        if (ret.DetailSetting.Scan.TypeS == null)
        {
          ret.DetailSetting.Scan.TypeS = new Define.Common.DetailSettingNS.TypeS();
        }
        if (ret.DetailSetting.Scan.TypeS.CustomSettingList == null)
        {
          ret.DetailSetting.Scan.TypeS.CustomSettingList = new Define.Common.DetailSettingNS.CustomSettingList();
        }
        if (ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
        {
          ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Define.Common.CustomSettingNS.CustomSetting();
        }

        if (input2 != null && input2.ControlList != null)                                      //paramタグ情報が送られてきた場合
        {
          if (ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)           //settingInfoタグ情報の受取が出来ない場合はAppCustomSettingを生成
          {
            ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new Define.Common.CustomSettingNS.CustomSetting();
          }
          // A fresh ControlList replaces any one left by the first pass, so AToB always writes
          // into a new object.
          ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new Define.Common.CustomSettingNS.ControlList();
          object o = input2.ControlList;
          object o2 = ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
          // This flag is set only for the control-list copy, after the table copy has already run.
          copy.bOutFlg = true;
          // If AToB returns false, the conversion throws InvalidOperationException instead of
          // returning a partly filled request.
          if (!copy.AToB(o, ref o2))
          {
            throw new InvalidOperationException("AToB Error");
          }
          // AToB takes its target by ref, so the object it leaves in o2 is cast back and stored
          // again.
          ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (Define.Common.CustomSettingNS.ControlList)o2;
        }
      }

      return ret;
    }

  }//class

}//namespace
