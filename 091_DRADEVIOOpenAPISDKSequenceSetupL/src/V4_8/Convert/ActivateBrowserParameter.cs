/*
 * Converts data for activating the browser in both directions. ToReqMessage maps the library's
 * request onto the message-layer request, and ToResSdkIF maps the message-layer response back onto
 * the library's response. Each method builds a name-mapping table, creates an empty output, and
 * passes both objects to CopyValue.CopyTo.
 */
using System ;
using System.Collections.Generic ;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// 各クラスの型を変換するボックスを提供するクラス
    /// </summary>
    class ActivateBrowserParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its static methods.
        /// </summary>
        private ActivateBrowserParameter()
        {
        }

        /// <summary>
        /// 共通IFクラスから内部IFクラスに変換する
        /// </summary>
        /// <param name="input">外部IF型:共通IFクラスインスタンス</param>
        /// <returns>内部IF型:各クラスに変換したインスタンス</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtActivateBrowserNS.AppReqExtActivateBrowser ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqActivateBrowserNS.ReqActivateBrowser input) {
            // In both directions the first column names the message-layer member and the second
            // the library member; the direction is not shown by column order.
            string[,] matchList ={ {"AppReqExtActivateBrowser.WebBrowserFunctionSetting","ReqActivateBrowser.WebBrowserFunctionSetting"}
            ,{"AppReqExtActivateBrowser.LicenceCode","ReqActivateBrowser.LicenceCode"}};

            DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtActivateBrowserNS.AppReqExtActivateBrowser output = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtActivateBrowserNS.AppReqExtActivateBrowser();
            // The flag is true here, where the input is the library request; the response method
            // below passes false.
            new CopyValue().CopyTo(true,matchList, input, output);
            return output;
        }
        /// <summary>
        /// 内部IFクラスから共通IFクラスに変換する
        /// </summary>
        /// <param name="input">外部IF型:各クラスに変換したインスタンス</param>
        /// <returns>内部IF型:共通IFクラスインスタンス</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResActivateBrowserNS.ResActivateBrowser ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtActivateBrowserNS.AppResExtActivateBrowser input) {
            // Maps Result and RebootType between the message-layer response and the library
            // response.
            string[,] matchList ={ {"AppResExtActivateBrowser.Result","ResActivateBrowser.Result"}
            ,{"AppResExtActivateBrowser.RebootType","ResActivateBrowser.RebootType"}};

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResActivateBrowserNS.ResActivateBrowser output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResActivateBrowserNS.ResActivateBrowser();
            new CopyValue().CopyTo(false,matchList, input, output);
            return output;
        }
    }
}
