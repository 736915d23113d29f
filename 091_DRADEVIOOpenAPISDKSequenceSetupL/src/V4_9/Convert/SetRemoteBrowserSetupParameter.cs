/*
 * Converts remote browser-setup calls between the SDK sequence interface and the version 4.9
 * message objects. The request side maps a single member, the web browser setting, and the
 * response side maps Result and RebootType. Each method creates an empty target, hands a name
 * table with the message member first to CopyValue.CopyTo, and returns the target; no member is
 * set outside the table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.V4_9.Convert;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// ConvertSdkSequenceSetup(I/F-I/F)用のクラスです。
    /// </summary>
    internal class SetRemoteBrowserSetupParameter
    {
        #region コンストラクタ
        
        /// <summary>
        ///  SDK-MessageSetup I/F 変換クラスの、SetRemoteBrowserSetup リクエストにて、機能拡張設定で使用するクラスのインスタンスを初期化します。
        /// </summary>
        private SetRemoteBrowserSetupParameter()
        {
            //SetRemoteBrowserSetup では、機能拡張設定を使用しない
        }

        #endregion コンストラクタ

        #region リクエスト関連


        /// <summary>
        ///  SDK-Sequence-Setup I/F から、SDK-MessageSetup I/F への変換を行うクラスの、SetRemoteBrowserSetup リクエストの変換用メソッドを定義します。
        /// </summary>
        /// <param name="input">SDK-Sequcence-Setup I/F の、データ格納用クラスのオブジェクト(ReqSetRemoteBrowserSetupクラスのオブジェクト)</param>
        /// <returns>データの変換結果 (AppReqExtSetRemoteBrowserSetupクラスのオブジェクト)</returns>
        public static AppReqExtSetRemoteBrowserSetup ToReqMessage(ReqSetRemoteBrowserSetup input)
        {
            // (インターフェース上の名称、SDK-Setup の変数名)
            string[,] setArray = new string[,] {  
                {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting","ReqSetRemoteBrowserSetup.WebBrowserSetting"}
            };
            // The one-row table means WebBrowserSetting is the only value this method passes
            // toward the message.
            AppReqExtSetRemoteBrowserSetup resultValue = new AppReqExtSetRemoteBrowserSetup();
            // (値を代入する際のコピー機能を使い代入
            // 代入先クラスの型と、代入元クラスの型が一致しなくても、コピーを可能とする
            new CopyValue().CopyTo(returnValue: true, targetArray: setArray, input: input, output: resultValue);


            // Each call returns its own freshly created message object.
            return resultValue;
        }
        #endregion リクエスト関連


        #region レスポンス関連
        

        /// <summary>
        ///  SDK-MessageSetup I/F から、SDK-Sequence-Setup I/F への変換を行うクラスの、SetRemoteBrowserSetup レスポンスの変換用メソッドを定義します。
        /// </summary>
        /// <param name="input">SDK-MessageSetup I/F の、データ格納用クラスのオブジェクト(AppResExtSetRemoteBrowserSetupクラスのオブジェクト)</param>
        /// <returns>データの変換結果(ResSetRemoteBrowserSetupクラスのオブジェクト)</returns>
        public static ResSetRemoteBrowserSetup ToResSdkIF(AppResExtSetRemoteBrowserSetup input)
        {
            // (インターフェース上の名称、SDK-Setup の変数名)
            string[,] getArray = new string[,] {
                {"AppResExtSetRemoteBrowserSetup.Result","ResSetRemoteBrowserSetup.Result"},
                {"AppResExtSetRemoteBrowserSetup.RebootType","ResSetRemoteBrowserSetup.RebootType"}
            };
            // As in the request table, the message-side names stay in the first column; the false
            // flag passed below is the only other difference in the call.
            ResSetRemoteBrowserSetup resultValue = new ResSetRemoteBrowserSetup();

            // (値を代入する際のコピー機能を使い代入
            // 代入先クラスの型と、代入元クラスの型が一致しなくても、コピーを可能とする
            new CopyValue().CopyTo(returnValue: false, targetArray: getArray, input: input, output: resultValue);


            // The response returned to the caller has been filled through the two-row table for
            // Result and RebootType.
            return resultValue;
        }

        #endregion レスポンス関連

    }
}
