/*
 * Converts browser-activation calls between the SDK sequence interface and the version 4.9 message
 * objects in both directions. The request table has two rows, the browser function setting and the
 * licence code. The response table copies Result and RebootType back. Each method creates an empty
 * target, passes the table with a direction flag to CopyValue.CopyTo and returns the target, and
 * nothing is assigned outside the table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqActivateBrowserNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResActivateBrowserNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtActivateBrowserNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtActivateBrowserNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.V4_9.Convert;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// ConvertSdkSequenceSetup(I/F-I/F)用のクラスです。
    /// </summary>
    internal class ActivateBrowserParameter
    {
        #region コンストラクタ

        /// <summary>
        ///  SDK-MessageSetup I/F 変換クラスの、ActivateBrowser リクエストにて、機能拡張設定で使用するクラスのインスタンスを初期化します。
        /// </summary>
        private ActivateBrowserParameter()
        {
            //ActivateBrowser では、機能拡張設定を使用しない
        }

        #endregion コンストラクタ

        #region リクエスト関連


        /// <summary>
        ///  SDK-Sequence-Setup I/F から、SDK-MessageSetup I/F への変換を行うクラスの、ActivateBrowser リクエストの変換用メソッドを定義します。
        /// </summary>
        /// <param name="input">SDK-Sequcence-Setup I/F の、データ格納用クラスのオブジェクト(ReqActivateBrowserクラスのオブジェクト)</param>
        /// <returns>データの変換結果 (AppReqExtActivateBrowserクラスのオブジェクト)</returns>
        public static AppReqExtActivateBrowser ToReqMessage(ReqActivateBrowser input)
        {
            // (インターフェース上の名称、SDK-Setup の変数名)
            string[,] setArray = new string[,] {
                {"AppReqExtActivateBrowser.WebBrowserFunctionSetting","ReqActivateBrowser.WebBrowserFunctionSetting"},
                {"AppReqExtActivateBrowser.LicenceCode","ReqActivateBrowser.LicenceCode"}
            };
            // Values reach this message through the table passed in the call below; nothing else
            // in this method sets them.
            AppReqExtActivateBrowser resultValue = new AppReqExtActivateBrowser();
            // (値を代入する際のコピー機能を使い代入
            // 代入先クラスの型と、代入元クラスの型が一致しなくても、コピーを可能とする
            new CopyValue().CopyTo(returnValue: true, targetArray: setArray, input: input, output: resultValue);


            // A new message object is returned on every call.
            return resultValue;
        }
        #endregion リクエスト関連


        #region レスポンス関連


        /// <summary>
        ///  SDK-MessageSetup I/F から、SDK-Sequence-Setup I/F への変換を行うクラスの、ActivateBrowser レスポンスの変換用メソッドを定義します。
        /// </summary>
        /// <param name="input">SDK-MessageSetup I/F の、データ格納用クラスのオブジェクト(AppResExtActivateBrowserクラスのオブジェクト)</param>
        /// <returns>データの変換結果(ResActivateBrowserクラスのオブジェクト)</returns>
        public static ResActivateBrowser ToResSdkIF(AppResExtActivateBrowser input)
        {
            // (インターフェース上の名称、SDK-Setup の変数名)
            string[,] getArray = new string[,] {
                {"AppResExtActivateBrowser.Result","ResActivateBrowser.Result"},
                {"AppResExtActivateBrowser.RebootType","ResActivateBrowser.RebootType"}
            };
            // The response table also names the message side first; the call below passes false,
            // where the request conversion passes true.
            ResActivateBrowser resultValue = new ResActivateBrowser();

            // (値を代入する際のコピー機能を使い代入
            // 代入先クラスの型と、代入元クラスの型が一致しなくても、コピーを可能とする
            new CopyValue().CopyTo(returnValue: false, targetArray: getArray, input: input, output: resultValue);


            // Result and RebootType are the two values this method carries back to the caller.
            return resultValue;
        }

        #endregion レスポンス関連

    }
}
