/*
 * Converts the message-layer response for the remote browser setup into the library's response
 * type by naming which members correspond and passing that table to CopyValue.
 */
using System ;
using System.Collections.Generic ;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// 各クラスの型を変換するボックスを提供するクラス
    /// </summary>
    class GetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// The private constructor leaves only the static method for use.
        /// </summary>
        private GetRemoteBrowserSetupParameter()
        {
        }

        /// <summary>
        /// 内部IFクラスから共通IFクラスに変換する
        /// </summary>
        /// <param name="input">外部IF型:各クラスに変換したインスタンス</param>
        /// <returns>内部IF型:共通IFクラスインスタンス</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS.ResGetRemoteBrowserSetup ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetRemoteBrowserSetupNS.AppResExtGetRemoteBrowserSetup input) {
            // Each row pairs a message-layer member name with the library member name it
            // corresponds to; here those are Result and WebBrowserSetting.
            string[,] matchList ={ {"AppResExtGetRemoteBrowserSetup.Result","ResGetRemoteBrowserSetup.Result"}
            ,{"AppResExtGetRemoteBrowserSetup.WebBrowserSetting","ResGetRemoteBrowserSetup.WebBrowserSetting"}};

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS.ResGetRemoteBrowserSetup output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS.ResGetRemoteBrowserSetup();
            // The first argument is false here and in the other response conversion below, and
            // true in both request conversions.
            new CopyValue().CopyTo(false,matchList, input, output);
            return output;
        }
    }
}
