/*
 * Builds a ReqDeleteApplication from an AppReqExtDeleteApplication by creating an empty output and
 * handing it, the input and a one-row name table to CopyValue.CopyTo. The table is filled once in
 * the constructor and reused, and each ToReqSdkIF call returns a newly created output object.
 */
using System;

///////////////////////////////////////////////////
// プロトコルバージョンを変換IFクラスのパラメータ変換処理
///////////////////////////////////////////////////
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// プロトコルバージョンが“4.2”のDeleteApplicationのRest値をプロトコル
    /// バージョンが“4.1”のRest値に変換する
    /// </summary>
    class DeleteApplicationParameter
    {
        /// <summary>
        /// TagNameのパラメータ変換表の初期化
        /// </summary>
        /// <remarks>
        /// 1.1をデシリアライズして、1.0にシリアライズするための変換表
        /// </remarks>
        private string[,] ReqParameterTable;
        public DeleteApplicationParameter()
        {
            // The table is 1 x 2. Its row pairs a dotted name headed by the input class name with
            // one headed by the output class name, and both name the ApplicationRegistration
            // member.
            ReqParameterTable = new string[1, 2]{
            {
                "AppReqExtDeleteApplication.ApplicationRegistration","ReqDeleteApplication.ApplicationRegistration"//アプリケーション管理情報
            }
        };
        }

        /// <summary>
        /// <para>AppReqExtDeleteApplicationからReqDeleteApplicationへ変換する</para>
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication ToReqSdkIF
        (DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication input)
        {

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication output
            = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS.ReqDeleteApplication();
            CopyValue c = new CopyValue();

            // The first argument is false, as in every converter in these files, and the same
            // instance table is passed on each call.
            c.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
