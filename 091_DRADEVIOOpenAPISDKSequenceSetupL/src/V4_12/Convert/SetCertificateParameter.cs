/*
 * Converts certificate-setting requests from the SDK sequence interface into the version 4.12
 * message objects, and converts the matching responses back. Each method builds a two-column table
 * of dotted member names, with the message side first and the sequence-interface side second. It
 * creates an empty result and passes the table, a direction flag and both objects to
 * CopyValue.CopyTo. FileStream is in neither table and is assigned by hand afterwards. The private
 * constructor and the static methods mean the class is never instantiated.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCertificateNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.V4_12.Convert;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// ConvertSdkSequenceSetup(I/F-I/F)用のクラスです。
    /// </summary>
    internal class SetCertificateParameter
    {
        #region コンストラクタ
        
        /// <summary>
        ///  SDK-MessageSetup I/F 変換クラスの、SetCertificate リクエストにて、機能拡張設定で使用するクラスのインスタンスを初期化します。
        /// </summary>
        private SetCertificateParameter()
        {
            //SetCertificate では、機能拡張設定を使用しない
        }

        #endregion コンストラクタ

        #region リクエスト関連


        /// <summary>
        ///  SDK-Sequence-Setup I/F から、SDK-MessageSetup I/F への変換を行うクラスの、SetCertificate リクエストの変換用メソッドを定義します。
        /// </summary>
        /// <param name="input">SDK-Sequcence-Setup I/F の、データ格納用クラスのオブジェクト(ReqSetCertificateクラスのオブジェクト)</param>
        /// <returns>データの変換結果 (AppReqExtSetCertificateクラスのオブジェクト)</returns>
        public static AppReqExtSetCertificate ToReqMessage(ReqSetCertificate input)
        {
            // (インターフェース上の名称、SDK-Setup の変数名)
            string[,] setArray = new string[,] {  
                {"AppReqExtSetCertificate.CertificationSettingType","ReqSetCertificate.CertificationSettingType"},
                {"AppReqExtSetCertificate.CertificateDetail","ReqSetCertificate.CertificateDetail"},
                {"AppReqExtSetCertificate.StartDate","ReqSetCertificate.StartDate"},
                {"AppReqExtSetCertificate.ValidityPeriod","ReqSetCertificate.ValidityPeriod"},
                {"AppReqExtSetCertificate.EncryptionStrengthType","ReqSetCertificate.EncryptionStrengthType"},
                {"AppReqExtSetCertificate.SecurityModeType","ReqSetCertificate.SecurityModeType"},
                {"AppReqExtSetCertificate.FileName","ReqSetCertificate.FileName"},
                {"AppReqExtSetCertificate.theSignedForm","ReqSetCertificate.theSignedForm"},
                {"AppReqExtSetCertificate.CertificateID","ReqSetCertificate.CertificateID"},
                {"AppReqExtSetCertificate.EncryptionKeyType","ReqSetCertificate.EncryptionKeyType"},
                {"AppReqExtSetCertificate.CertificateType","ReqSetCertificate.CertificateType"},
                {"AppReqExtSetCertificate.ExternalCertificateType","ReqSetCertificate.ExternalCertificateType"},
                {"AppReqExtSetCertificate.Password","ReqSetCertificate.Password"},
                {"AppReqExtSetCertificate.ProtocolSetting","ReqSetCertificate.ProtocolSetting"},
                {"AppReqExtSetCertificate.SmimeSetting","ReqSetCertificate.SmimeSetting"},
                {"AppReqExtSetCertificate.CertificateCreateID","ReqSetCertificate.CertificateCreateID"}
            };
            // Starts from a fresh message object; members that are neither in the table nor
            // FileStream keep whatever the constructor gives them.
            AppReqExtSetCertificate resultValue = new AppReqExtSetCertificate();
            // (値を代入する際のコピー機能を使い代入
            // 代入先クラスの型と、代入元クラスの型が一致しなくても、コピーを可能とする
            new CopyValue().CopyTo(returnValue: true, targetArray: setArray, input: input, output: resultValue);

            // 値を代入するスキーマ、代入元にない値を代入
            resultValue.FileStream = input.FileStream;
            // The returned message holds the input's FileStream value as assigned above, not a
            // copy made in this method.
            return resultValue;
        }
        #endregion リクエスト関連


        #region レスポンス関連
        

        /// <summary>
        ///  SDK-MessageSetup I/F から、SDK-Sequence-Setup I/F への変換を行うクラスの、SetCertificate レスポンスの変換用メソッドを定義します。
        /// </summary>
        /// <param name="input">SDK-MessageSetup I/F の、データ格納用クラスのオブジェクト(AppResExtSetCertificateクラスのオブジェクト)</param>
        /// <returns>データの変換結果(ResSetCertificateクラスのオブジェクト)</returns>
        public static ResSetCertificate ToResSdkIF(AppResExtSetCertificate input)
        {
            // (インターフェース上の名称、SDK-Setup の変数名)
            string[,] getArray = new string[,] {
                {"AppResExtSetCertificate.Result","ResSetCertificate.Result"},
                {"AppResExtSetCertificate.RebootType","ResSetCertificate.RebootType"},
                {"AppResExtSetCertificate.FileName","ResSetCertificate.FileName"},
                {"AppResExtSetCertificate.theSignedForm","ResSetCertificate.theSignedForm"},
                {"AppResExtSetCertificate.CertificateID","ResSetCertificate.CertificateID"},
                {"AppResExtSetCertificate.CertificateCreateID","ResSetCertificate.CertificateCreateID"},
                {"AppResExtSetCertificate.CertificateCreateState","ResSetCertificate.CertificateCreateState"}
            };
            // The response table keeps the message-side names in the first column even though the
            // data now flows toward the sequence interface; the call below passes false where the
            // request conversion passes true.
            ResSetCertificate resultValue = new ResSetCertificate();

            // (値を代入する際のコピー機能を使い代入
            // 代入先クラスの型と、代入元クラスの型が一致しなくても、コピーを可能とする
            new CopyValue().CopyTo(returnValue: false, targetArray: getArray, input: input, output: resultValue);
            
            // 値を代入するスキーマ、代入元にない値を代入
            resultValue.FileStream = input.FileStream;

            // Besides the seven table entries, FileStream is set directly from the message before
            // the result is returned.
            return resultValue;
        }

        #endregion レスポンス関連

    }
}
