/*
 * Abstract base for the managers that receive requests and notifications from a device and pass
 * them on to application code through four events. A derived class starts and stops watching for
 * device events and reports the MFP function version. When something arrives, it calls one of the
 * protected On… methods, which hands the event data to whatever handlers are subscribed. The log
 * info is written in through a setter and read by derived classes from m_MFPLogInfo. CreateCache
 * is static and builds the request and response models once, ahead of any traffic.
 */
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// デバイスからの要求を受信する管理クラスの基本クラス
    /// </summary>
    abstract class DevReqManager
    {
        /// <summary>
        /// イベント監視を開始
        /// </summary>
        abstract public void StartReceiveEventControl();

        /// <summary>
        /// イベント監視を開始
        /// </summary>
        /// <param name="isCreateCache">キャッシュ生成有無</param>
        abstract public void StartReceiveEventControl(bool isCreateCache);

        /// <summary>
        /// イベント監視を終了
        /// </summary>
        abstract public void StopReceiveEventControl();

        /// <summary>
        /// MFP機能バージョン
        /// </summary>
        abstract public FunctionVersion FunctionVersion
        {
            // Only a getter is declared, so each derived manager decides where its version comes
            // from.
            get;
        }

        // === デバイス受信イベント ===
        //--- アプリケーション情報取得要求 API No.1

        #region デバイス受信イベント
        //=== アプリケーション情報取得要求 API No.1 ===
        /// <summary>
        /// アプリケーション情報取得要求
        /// </summary>
        public event GetApplicationInfoEventHandler EventGetApplicationInfo;

        /// <summary>
        /// アプリケーション情報取得要求への通知
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">アプリケーション情報取得要求</param>
        protected void OnEventGetApplicationInfo(object sender, GetApplicationInfoEventArgs e)
        {
            // Calls every handler subscribed to EventGetApplicationInfo, synchronously and in
            // subscription order, passing the same sender and e to each one.
            EventGetApplicationInfo(sender, e);
        }
        #endregion

        // === アプリケーション受信通知イベント ===
        // --- アプリケーション情報取得要求 API No.2

        #region アプリケーション受信通知イベント
        /// <summary>
        /// アプリケーション情報取得要求 API No.2
        /// </summary>
        public event NotifyGetApplicationInfoEventHandler EventNotifyGetApplicationInfo;

        /// <summary>
        /// アプリケーション情報取得要求への通知
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">アプリケーション情報取得要求</param>
        protected void OnEventNotifyGetApplicationInfo(object sender, NotifyGetApplicationInfoEventArgs e)
        {
            // Forwards the notify-get request to the handlers subscribed to
            // EventNotifyGetApplicationInfo, in subscription order, on the calling thread.
            EventNotifyGetApplicationInfo(sender, e);
        }
        #endregion

        // === デバイス受信イベント ===
        // --- アプリケーション情報または機能別設定変更要求 API No.3

        #region デバイス受信イベント
        //=== アプリケーション情報または機能別設定変更要求 API No.3 ===
        /// <summary>
        /// アプリケーション情報または機能別設定変更要求
        /// </summary>
        public event NotifySetApplicationInfoEventHandler EventNotifySetApplicationInfo;

        /// <summary>
        /// アプリケーション情報または機能別設定変更要求への通知
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">アプリケーション情報または機能別設定変更要求</param>
        protected void OnEventNotifySetApplicationInfo(object sender, NotifySetApplicationInfoEventArgs e)
        {
            // Forwards the setting-change request to the handlers subscribed to
            // EventNotifySetApplicationInfo, in subscription order.
            EventNotifySetApplicationInfo(sender, e);
        }
        #endregion

        // === アプリケーション受信通知イベント ===
        // --- アプリケーション情報更新通知 API No.4

        #region アプリケーション受信通知イベント
        //=== アプリケーション情報更新通知 API No.4 ===
        /// <summary>
        /// アプリケーション情報更新通知
        /// </summary>
        public event NotifyCompleteSetApplicationInfoEventHandler EventNotifyCompleteSetApplicationInfo;

        /// <summary>
        /// アプリケーション情報更新通知への通知
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">アプリケーション情報更新通知</param>
        protected void OnEventNotifyCompleteSetApplicationInfo(object sender, NotifyCompleteSetApplicationInfoEventArgs e)
        {
            // Forwards the update-complete report to the handlers subscribed to
            // EventNotifyCompleteSetApplicationInfo, in subscription order.
            EventNotifyCompleteSetApplicationInfo(sender, e);
        }
        #endregion

        /// <summary>
        /// ログ情報
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// ログ情報
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set
            {
                // Write-only: derived classes read m_MFPLogInfo directly, and
                // DevReqManagerCollection pushes its own value in here when a manager is added,
                // inserted or assigned.
                m_MFPLogInfo = value;
            }
        }

        /// <summary>
        /// デバイスから受信して呼び出すモデルクラスのキャッシュを作成する
        /// </summary>
        public static void CreateCache()
        {
            // 1.4 < プロトコル名 > カスタムXMLフォーマット
            // - プロトコル用
            IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo req1 = new IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo();
            // The child DeviceInformation is created before serializing, so the serialized form
            // includes that element as well.
            req1.DeviceInformation = new IF.ReqGetApplicationInfoNS.DeviceInformation();
            // Round trip through XmlSerialize and XmlDeserialize; the deserialized object is
            // thrown away, so the only lasting effect is whatever those methods keep per type.
            req1.XmlDeserialize(req1.XmlSerialize());

            // The response model gets an empty Result child first, then goes through the same
            // serialize and deserialize round trip as the request.
            IF.ResGetApplicationInfoNS.ResGetApplicationInfo res1 = new IF.ResGetApplicationInfoNS.ResGetApplicationInfo();
            res1.Result = new IF.Common.ResultNS.Result();
            res1.XmlDeserialize(res1.XmlSerialize());


            // 2.6 < アプリケーション >　カスタムXMLフォーマット
            // 2.6.2 アプリケーション情報・機能別設定更新通知 ――――＞
            // - 更新通知用
            IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo req2 =
                new IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo();
            // Same pattern for the notify-get request: fill the DeviceInformation child, then
            // round-trip it.
            req2.DeviceInformation = new IF.ReqNotifyGetApplicationInfoNS.DeviceInformation();
            req2.XmlDeserialize(req2.XmlSerialize());

            // Response to the notify-get request, round-tripped with an empty Result.
            IF.ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo res2 = new IF.ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo();
            res2.Result = new IF.Common.ResultNS.Result();
            res2.XmlDeserialize(res2.XmlSerialize());


            // 2.6 < アプリケーション >　カスタムXMLフォーマット
            // 2.6.3 アプリケーション情報・機能別設定変更要求通知 ――――＞
            IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo req3 =
                new IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo();
            // Setting-change request model, built with its DeviceInformation child and then
            // round-tripped.
            req3.DeviceInformation = new IF.ReqNotifySetApplicationInfoNS.DeviceInformation();
            req3.XmlDeserialize(req3.XmlSerialize());

            // Response to the setting-change request, round-tripped with an empty Result.
            IF.ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo res3 =
                new IF.ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo();
            res3.Result = new IF.Common.ResultNS.Result();
            res3.XmlDeserialize(res3.XmlSerialize());


            // 2.6 < アプリケーション >　カスタムXMLフォーマット
            // 2.6.4 アプリケーション情報更新完了通知 ――――＞
            IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo req4 =
                new IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo();
            // Update-complete report model (Rpt type), built with its DeviceInformation child and
            // then round-tripped.
            req4.DeviceInformation = new IF.RptNotifyCompleteSetApplicationInfoNS.DeviceInformation();
            req4.XmlDeserialize(req4.XmlSerialize());
        }
    }
}
