using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
    #region AuthenticateEventArgsクラス
    /// <summary>
    /// AuthenticateEventArgsの仕様を定義するクラス
    /// </summary>
    /// <remarks>
    /// OpenAPIのData exchange command and audit log の一部の変数に対応する。
    /// </remarks>
    public class AuthenticateEventArgs : EventArgs
    {
        // ユーザー認証のリクエストメッセージの監査ログ変数
        public ReqAuthenticate Request;

        // ユーザー認証のレスポンスメッセージの監査ログ変数
        public ResAuthenticate Response;

        // 経由した機能のバージョン(取得した値を参照用に格納する)
        public FunctionVersion FunctionVersion;

        // 監査ログに記録するMFPのIPアドレスの取得
        public string IPAddress;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public AuthenticateEventArgs()
        {
        }
    }
    #endregion

    #region GetScreenEventArgsクラス
    /// <summary>
    /// GetScreenEventArgsの仕様を定義するクラス
    /// </summary>
    /// <remarks>
    /// OpenAPIのData exchange command and audit log の一部の変数に対応する。
    /// </remarks>
    public class GetScreenEventArgs : EventArgs
    {
        // 画面表示を要求するリクエストメッセージの監査ログ変数
        public ReqGetScreen Request;

        // 画面表示を応答するレスポンスメッセージの監査ログ変数
        public ResGetScreen Response;

        // 経由した機能のバージョン(取得した値を参照用に格納する)
        public FunctionVersion FunctionVersion;

        // 監査ログに記録するMFPのIPアドレスの取得
        public string IPAddress;
    }
    #endregion

    #region GetControlDataEventArgsクラス
    /// <summary>
    /// GetControlDataEventArgsの仕様を定義するクラス
    /// </summary>
    public class GetControlDataEventArgs : EventArgs
    {
        // コントロールデータを要求するリクエストメッセージの監査ログ変数
        public ReqGetControlData Request;

        // コントロールデータを応答するレスポンスメッセージの監査ログ変数
        public ResGetControlData Response;

        // 経由した機能のバージョン(取得した値を参照用に格納する)
        public FunctionVersion FunctionVersion;

        // 監査ログに記録するMFPのIPアドレスの取得
        public string IPAddress;
    }
    #endregion

    #region GetDataEventArgsクラス
    /// <summary>
    /// GetDataEventArgsの仕様を定義するクラス
    /// </summary>
    public class GetDataEventArgs : EventArgs
    {
        // 該当データ取得を要求するリクエストメッセージの監査ログ変数
        public ReqGetData Request;

        // 該当データを取得を応答するレスポンスメッセージの監査ログ変数
        public ResGetData Response;

        // 経由した機能のバージョン(取得した値を参照用に格納する)
        public FunctionVersion FunctionVersion;

        // 監査ログに記録するMFPのIPアドレスの取得
        public string IPAddress;
    }
    #endregion
}
