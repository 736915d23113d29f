using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtConfirmStartJobNS;
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library
{
    /// <summary>
    /// DevExtConfirmStartJobイベント引数データ
    /// </summary>
    public class DevExtConfirmStartJobEventArgs : System.EventArgs
    {
        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// リクエスト情報
        /// </summary>
        public DevReqExtConfirmStartJob Request;

        /// <summary>
        /// レスポンスに設定する値
        /// </summary>
        public DevResExtConfirmStartJob Response;
    }
}
