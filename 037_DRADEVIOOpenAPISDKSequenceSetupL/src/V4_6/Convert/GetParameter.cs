/*
 * Holds three converters for 4.6 message-side requests: GetIcon, GetDeviceSetting and Confirm.
 * Each one turns an AppReqExt request into its SequenceSetup Req counterpart. They share one
 * pattern: the constructor fills a two-column table of member paths, and ToReqSdkIF passes that
 * table, the input and a new output object to CopyValue.CopyTo, then returns the output. The
 * classes share no state. Each instance keeps its own table, which ToReqSdkIF reads but does not
 * change.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// Converter for GetIcon requests. Its table maps four members.
    /// </summary>
    class GetIconParameter
    {
        /// <summary>
        /// Set in the constructor and only read afterwards.
        /// </summary>
        string[,] ReqParameterTable;
        /// <summary>
        /// 要求電文パラメータ格納テーブルを初期化
        /// </summary>
        public GetIconParameter()
        {
            // The rows map registration, icon type, icon and grouping setting. Each is copied from
            // the AppReqExtGetIcon path in column 0 to the ReqGetIcon path in column 1.
            ReqParameterTable = new string[,] 
                { 
                        {"AppReqExtGetIcon.ApplicationRegistration"     , "ReqGetIcon.ApplicationRegistration"    }
                       ,{"AppReqExtGetIcon.IconType"                    , "ReqGetIcon.IconType"                   }
                       ,{"AppReqExtGetIcon.Icon"                        , "ReqGetIcon.Icon"                       }
                       ,{"AppReqExtGetIcon.ApplicationGroupingSetting"  , "ReqGetIcon.ApplicationGroupingSetting" }
                 };
        }

        /// <summary>
        /// ReqIFからSDKIFへ要求電文のパラメータを変換します。
        /// </summary>
        /// <param name="input">要求電文(ReqMessage)</param>
        /// <returns>要求電文(ReqSdkIF)</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon input)
        {
            // A new ReqGetIcon per call keeps the results of separate conversions independent.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon outReqSdkIf = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon();
            CopyValue copyValue = new CopyValue();
            bool isCopied = copyValue.CopyTo(false, this.ReqParameterTable, input, outReqSdkIf);

            // Returns the object that CopyTo was given as its destination.
            return outReqSdkIf;
        }
    }
    /// <summary>
    /// Converter for GetDeviceSetting requests. Only the setting type is mapped.
    /// </summary>
    class GetDeviceSettingParameter
    {
        string[,] ReqParameterTable;

        /// <summary>
        /// 要求電文パラメータ格納テーブルを初期化
        /// </summary>
        public GetDeviceSettingParameter()
        {
            // A single row: SettingType on AppReqExtGetDeviceSetting maps to SettingType on
            // ReqGetDeviceSetting.
            ReqParameterTable = new string[,] 
                { 
                        {"AppReqExtGetDeviceSetting.SettingType"        , "ReqGetDeviceSetting.SettingType"               }
                 };
        }

        /// <summary>
        /// ReqIFからSDKIFへ要求電文のパラメータを変換します。
        /// </summary>
        /// <param name="input">要求電文(ReqMessage)</param>
        /// <returns>要求電文(ReqSdkIF)</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting input)
        {
            // A new output object is created on each call, so no earlier setting type is carried
            // into the result.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting outReqSdkIf = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting();
            CopyValue copyValue = new CopyValue();

            // パラメータを設定
            bool isCopied = copyValue.CopyTo(false, this.ReqParameterTable, input, outReqSdkIf);
            return outReqSdkIf;
        }
    }
    /// <summary>
    /// Converter for Confirm requests. It maps session, registration and item.
    /// </summary>
    class ConfirmParameter
    {
        string[,] ReqParameterTable;
        /// <summary>
        /// 要求電文パラメータ格納テーブルを初期化
        /// </summary>
        public ConfirmParameter()
        {
            // Column 0 is the AppReqExtConfirm source path and column 1 the ReqConfirm
            // destination. To support another member, add a row of the same shape.
            ReqParameterTable = new string[,] 
                { 
                        {"AppReqExtConfirm.Session"                     , "ReqConfirm.Session"                    }
                       ,{"AppReqExtConfirm.ApplicationRegistration"     , "ReqConfirm.ApplicationRegistration"    }
                       ,{"AppReqExtConfirm.Item"                        , "ReqConfirm.Item"                       }
                 };
        }

        /// <summary>
        /// ReqIFからSDKIFへ要求電文のパラメータを変換します。
        /// </summary>
        /// <param name="input">要求電文(ReqMessage)</param>
        /// <returns>要求電文(ReqSdkIF)</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtConfirmNS.AppReqExtConfirm input)
        {
            // A fresh ReqConfirm per call, so session and item values from one conversion never
            // appear in another.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm outReqSdkIf = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS.ReqConfirm();
            CopyValue copyValue = new CopyValue();

            // パラメータを設定
            bool isCopied = copyValue.CopyTo(false, this.ReqParameterTable, input, outReqSdkIf);
            // Returns the destination object that CopyTo filled in from the table.
            return outReqSdkIf;
        }
    }
}
