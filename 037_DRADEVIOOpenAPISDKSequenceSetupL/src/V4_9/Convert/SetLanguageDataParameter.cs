/*
 * Converts an AppReqExtSetLanguageData from MessageSetup4_9Library into ReqSetLanguageData by
 * passing a four-row path table to CopyValue.CopyTo. Only members named in the table are handed to
 * CopyTo, so adding a member to both types also needs a new row.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
  /// <summary>
  /// Declared without an access modifier, so it is internal to its assembly.
  /// </summary>
  class SetLanguageDataParameter
  {
    #region フィールド
    /// <summary>
    /// ReqLanguageDataパラメータ配列
    /// </summary>
    private string[,] ReqParameterTable =
    {
      {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
      {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
      {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"},
      {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"},
    };
    #endregion

    #region コンストラクタ
    public SetLanguageDataParameter()
    {
    }
    #endregion

    #region メソッド
    /// <summary>
    /// AppReqExtSetLanguageData→ReqSetLanguageData変換
    /// </summary>
    /// <param name="input">AppReqExtSetLanguageData</param>
    /// <returns>ReqSetLanguageData</returns>
    public ReqSetLanguageData ToReqSdkIF(AppReqExtSetLanguageData input)
    {
      // Each call builds its own result, leaving earlier results untouched.
      ReqSetLanguageData returnValue = new ReqSetLanguageData();

      CopyValue util = new CopyValue();
      // Rows map same-named members across the two types; the Screen row sends
      // AppReqExtSetLanguageData.Screen to ReqSetLanguageData.Screen.
      util.CopyTo(false, ReqParameterTable, input, returnValue);

      return returnValue;
    }
    #endregion
  }
}
