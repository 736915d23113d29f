/*
 * Converts a 4.9 setup information response into the library's ResGetSetupInfo by copying the
 * Result and SetupInfo properties named in a two-row table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// コンバータクラス
    /// </summary>
    class GetSetupInfoParameter
    {
        #region メソッド

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetSetupInfoParameter()
            : base()
        {
            // 処理なし
        }
        #endregion /コンストラクタ

        /// <summary>
        /// 複写（オブジェクト間）
        /// </summary>
        public static ResGetSetupInfo
            ToResSdkIF(MessageSetup4_9Library.IF.AppResExtGetSetupInfoNS.AppResExtGetSetupInfo input)
        {
            // コピー情報
            string[,] copyData = new String[,]
            {           
                // コピー先 , コピー元
                {"AppResExtGetSetupInfo.Result" ,
                    "ResGetSetupInfo.Result"},
                {"AppResExtGetSetupInfo.SetupInfo" ,
                    "ResGetSetupInfo.SetupInfo"},
            };

            ResGetSetupInfo output = new ResGetSetupInfo();
            // Passes false, as the other response converters do, and gives CopyTo only the two
            // listed names for a new ResGetSetupInfo.
            new CopyValue().CopyTo(false, copyData, input, output);

            return output;
        }
        #endregion /メソッド
    }
}
