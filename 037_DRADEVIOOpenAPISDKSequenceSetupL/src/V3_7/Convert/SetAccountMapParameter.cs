/*
 * Converts an account-map request from the 3.7 message library into the SequenceSetupLibrary
 * request type. The constructor builds a three-row path table that pairs each
 * AppReqExtSetAccountMap property with the same-named ReqSetAccountMap property. ToReqSdkIF then
 * hands that table to a CopyValue copier to fill a new output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// メッセージセットアップ3.7⇔シーケンスセットアップ変換Parameter定義チェッククラス
    /// </summary>
    internal class SetAccountMapParameter
    {
        /// <summary>
        /// ReqParameterTable
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetAccountMapParameter()
        {
            // Each row is a pair of source path and target path, where each path is the short type
            // name followed by a property name. ApplicationRegistration, SpecialUserType and
            // AccountMap keep their names across the two types.
            string[,] ReqAppReqExtSetAccountMap = new string[3,2]{
         {"AppReqExtSetAccountMap.ApplicationRegistration","ReqSetAccountMap.ApplicationRegistration"},//2012.12.11 add #2860
         {"AppReqExtSetAccountMap.SpecialUserType","ReqSetAccountMap.SpecialUserType"},//2012.12.11 add #2860
         {"AppReqExtSetAccountMap.AccountMap","ReqSetAccountMap.AccountMap"}
            };
            ReqParameterTable = ReqAppReqExtSetAccountMap;
        }

        /// <summary>
        /// AppReqExtSetAccountMapのdataの要素をReqSetAccountMapに変換する
        /// </summary>
        /// <param name="input">AppReqExtSetAccountMap</param>
        public SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap ToReqSdkIF(MessageSetup3_7Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap input)
        {
            SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap output = new SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap();
            // Creates a fresh output and a new copier on each call, so nothing carries over
            // between conversions. false is passed as the copier's direction flag.
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }

    }
}
