/*
 * Converts an SDK request for custom-application basic settings, from MessageSetup4_6Library, into
 * the library's ReqGetCustomApplicationSetting. A one-row table maps Kind from the input path to
 * the same-named target path. ToReqSdkIF builds a new target, passes the table, the input and the
 * target to CopyValue.CopyTo, and returns the target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.SetupLibraryService;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// カスタマイズアプリケーション基本設定情報取得Reqクラス変換
    /// </summary>
    class GetCustomApplicationSettingParameter
    {

        /// <summary>
        /// 変換対応表
        /// </summary>
        private string[,] ReqParameterTable =
        {
             { "AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind" }          //カスタマイズアプリケーション決定キー種別
        };

        /// <summary>
        /// デフォルトコンストラク
        /// </summary>
        public GetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// SDKカスタマイズアプリケーション基本設定情報取得Reqを「カスタマイズアプリケーション基本設定情報取得」のReqクラスへ変換
        /// </summary>
        /// <param name="input">SDKカスタマイズアプリケーション基本設定情報取得Reqの入力パラメータ</param>
        /// <returns>「カスタマイズアプリケーション基本設定情報取得」のReqパラメータ</returns>
        public SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting ToReqSdkIF(
            MessageSetup4_6Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting input)
        {
            SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting ret =
                new SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting();

            CopyValue convert = new CopyValue();
            // Kind is the only row, so it is the only member this conversion names. Widening the
            // request means adding rows here with the same two-path pattern.
            convert.CopyTo(false, this.ReqParameterTable, input, ret);

            return ret;
        }

    }
}
