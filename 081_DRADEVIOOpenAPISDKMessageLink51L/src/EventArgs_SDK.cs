using System;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevReqExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevResExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevReqExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevResExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevReqExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevResExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;


namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library
{
	/// <summary>
    /// 
    /// メッセージグループ：MessageLink5.1
    /// 名称：DevExtGetApplicationInfo
	/// 説明：本処理は、アプリケーションの運用情報を、デバイスから取得するために使用する。
    /// アプリケーション連携情報管理DBから、要求された情報を取得して、デバイスに設定する。
    /// 
    /// </summary>
    public class DevExtGetApplicationInfoEventArgs : EventArgs
    {
        /// <summary>
        /// デバイスのIPアドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevReqExtGetApplicationInfo
        /// </summary>
        public DevReqExtGetApplicationInfo Request;

        /// <summary>
        /// DevResExtGetApplicationInfo
        /// </summary>
        public DevResExtGetApplicationInfo Response;
    }

	/// <summary>
    /// 
    /// メッセージグループ：MessageLink5.1
    /// 名称：DevExtNotifyGetApplicationInfo
	/// 説明：本処理は、アプリケーションの運用情報が取得された旨の通知を、デバイスから受信するために使用する。
    /// アプリケーションは、取得された旨をユーザに通知する。
    /// 
    /// </summary>
    public class DevExtNotifyGetApplicationInfoEventArgs : EventArgs
    {
        /// <summary>
        /// デバイスのIPアドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevReqExtNotifyGetApplicationInfo
        /// </summary>
        public DevReqExtNotifyGetApplicationInfo Request;

        /// <summary>
        /// DevResExtNotifyGetApplicationInfo
        /// </summary>
        public DevResExtNotifyGetApplicationInfo Response;
    }

	/// <summary>
    /// 
    /// メッセージグループ：MessageLink5.1
    /// 名称：DevExtNotifySetApplicationInfo
	/// 説明：本処理は、アプリケーションの運用情報が設定された旨の通知を、デバイスから受信するために使用する。
    /// アプリケーションは、設定された旨をユーザに通知する。
    /// 
    /// </summary>
    public class DevExtNotifySetApplicationInfoEventArgs : EventArgs
    {
        /// <summary>
        /// デバイスのIPアドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevReqExtNotifySetApplicationInfo
        /// </summary>
        public DevReqExtNotifySetApplicationInfo Request;

        /// <summary>
        /// DevResExtNotifySetApplicationInfo
        /// </summary>
        public DevResExtNotifySetApplicationInfo Response;
    }

	/// <summary>
    /// 
    /// メッセージグループ：MessageLink5.1
    /// 名称：DevExtNotifyCompleteSetApplicationInfo
	/// 説明：アプリケーションの運用情報が設定された旨の通知を、デバイスから受信するために使用する。
    /// アプリケーションは、設定された旨をユーザに通知する。
    /// 
    /// </summary>
    public class DevExtNotifyCompleteSetApplicationInfoEventArgs : EventArgs
    {
        /// <summary>
        /// デバイスのIPアドレス
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// DevRptExtNotifyCompleteSetApplicationInfo
        /// </summary>
        public DevRptExtNotifyCompleteSetApplicationInfo Report;
    }

}
