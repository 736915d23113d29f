using System;
using System.Net;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer.AppRequest;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.AppReqExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.AppResExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.StatusInfoNS;

/// <summary>
/// 名前空間：DRADEVIO.OpenAPISDK.MessageLink4_11Library
/// </summary>
namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library
{
    /// <summary>
    /// クラス：AppReqManager
    /// 説明  ：アプリケーションからデバイスへのリクエストを処理する
    /// </summary>
    internal class AppReqManager
    {
        //-----------------------------------------------------------------------------
        // 定数
        //-----------------------------------------------------------------------------

        /// <summary>Envelope要素</summary>
        private const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

        AppRequest m_AppRequest;
        /// <summary>
        /// Stays null until DeviceCommunicationSetting supplies a FunctionVersionSetting; it is
        /// passed to Request as it stands.
        /// </summary>
        FunctionVersion m_FunctionVersion;

        //-----------------------------------------------------------------------------
        // コンストラクタ
        //-----------------------------------------------------------------------------

        /// <summary>コンストラクタ</summary>
        public AppReqManager(string address)
        {
            // Only the address is set here; the other arguments are initial values that the
            // DeviceCommunicationSetting setter later overwrites (port, timeout, SSL, credentials,
            // proxy).
            this.m_AppRequest = new AppRequest(address, 0, false, null, null, null);
        }
        
        /// <summary>
        /// レスポンスデータがFaultかどうか
        /// </summary>
        /// <param name="msg">レスポンスデータ</param>
        /// <returns>Faultの場合true</returns>
        private bool CheckFault(string msg, ref Fault fault)
        {
            // XMLDocumentにメッセージを読み込む
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the reply cannot pull in external resources while it is loaded.
            xmlDoc.XmlResolver = null;
            // A reply that is not well-formed XML throws XmlException, and it is not caught here.
            xmlDoc.LoadXml(msg);

            // Faultの取得
            XmlNodeList list = xmlDoc.GetElementsByTagName("Fault", SOAP_ENV);
            // Any Fault element in the SOAP envelope namespace, at any depth, marks the whole
            // reply as a fault.
            if (list.Count > 0)
            {
                // XmlDeserialize is called on the passed instance, so the caller must pass a
                // non-null Fault.
                fault = fault.XmlDeserialize(msg);
                return true;
            }

            return false;
        }

        /// <summary>
        /// アプリケーションからデバイスへ送られてきたリクエストを処理する。
        /// </summary>
        /// <param name="inputData">アプリケーションからデバイスへ送られてきた入力データ</param>
        /// <param name="outputData">アプリケーションからデバイスへ送られてきた出力データ</param>
        /// <returns>処理結果のステータス情報</returns>
        public StatusInfo AppReqExtSetApplicationInfo(AppReqExtSetApplicationInfo inputData, ref AppResExtSetApplicationInfo outputData)
        {
            // Mapping: a fault gives TotalStatus 2 and StatusID 2 with the Fault. ResultInfo "1"
            // gives TotalStatus 1. Any other ResultInfo gives TotalStatus 2 and StatusID 1 with
            // the Result.
            StatusInfo statusInfo = new StatusInfo();
            Fault fault = new Fault();

            // 要求処理
            string response = this.m_AppRequest.Request(inputData.GetType().Name,
                                                          0,
                                                          0,
                                                          inputData.XmlSerialize(),
                                                          this.m_FunctionVersion,
                                                          inputData.FileStream,
                                                          inputData.theSignedForm).OpenAPIMessageString;

            
            // Faultの判定
            if (this.CheckFault(response, ref fault))
            {
                // StatusInfo作成
                statusInfo.TotalStatus = "2";   // 0-Success 1-UnClear 2-Fail

                // The error list is created only on failure paths; on success ErrorInfoList keeps
                // its StatusInfo default.
                statusInfo.ErrorInfoList = new ErrorInfoList();
                // StatusErrorInfo作成
                StatusErrorInfo error = new StatusErrorInfo();
                // This is the same type name that was sent as the message name in Request.
                error.ProcessName = inputData.GetType().Name;
                error.StatusID = "2";   // 0-運用継続 1-再送要求 2-中断要求。
                error.Fault = fault;
                statusInfo.ErrorInfoList.Add(error);

                return statusInfo;
            }
            else
            {
                // outputData is replaced only on this path, so after a fault the caller's value is
                // unchanged. It must be non-null, and Result and ResultInfo must be present for
                // the check below.
                outputData = outputData.XmlDeserialize(response);

                // 戻りの値検査
                if (outputData.Result.ResultInfo.Equals(Convert.ToString(1)))
                {
                    // 戻りの値がすべて成功の場合
                    //Result型に設定されたResultInfo属性の値がすべて成功を表す1の場合  
                    statusInfo.TotalStatus = Convert.ToString(1);         // 1：UnClear
                }
                else
                {
                    // 戻りの値が失敗の場合
                    //Result型に設定されたResultInfo属性の値が、1以外の場合
                    statusInfo.TotalStatus = Convert.ToString(2);         // 2：失敗を含む

                    statusInfo.ErrorInfoList = new ErrorInfoList();
                    // StatusErrorInfo作成
                    StatusErrorInfo error = new StatusErrorInfo();
                    error.ProcessName = inputData.GetType().Name;
                    // A non-success result asks for a resend (1), while a device fault asks for an
                    // abort (2).
                    error.StatusID = Convert.ToString(1);   // 0-運用継続 1-再送要求 2-中断要求。
                    error.Result = outputData.Result;
                    statusInfo.ErrorInfoList.Add(error);

                    return statusInfo;
                }
            }

            return statusInfo;
        }

        #region プロパティ

        /// <summary>
        /// ライブラリ設定を設定する。 
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                // A null setting or a null LogInfo leaves the current logger in place.
                if (value == null)
                {
                    return;
                }

                if (value.LogInfo == null)
                {
                    // ログ指定のみを省略した場合使用しない。
                    return;
                }

                //Listenerのログ設定
                if (value.LogInfo.MaxSize == 0)
                {
                    // MaxSize 0 selects the Logger overload that takes no size argument.
                    this.m_AppRequest.Log = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    this.m_AppRequest.Log = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);

                }
            }
        }

        /// <summary>
        /// アドレス情報を設定する。 
        /// </summary>
        public AddressInfo AddressInfo
        {
            set
            {
                // Only IPAddress is taken; a null value throws NullReferenceException.
                this.m_AppRequest.DevIpAddr = value.IPAddress;
            }
        }

        /// <summary>
        /// デバイス通信設定を設定する。 
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                // Without SendSetting nothing is applied, including FunctionVersionSetting, which
                // is read further down.
                if (value.SendSetting == null)
                {
                    return;
                }

                // ポート番号
                this.m_AppRequest.DevPortNo = value.SendSetting.Port;
                // Timeout
                this.m_AppRequest.Timeout = value.SendSetting.Timeout;
                // SSLの有無
                this.m_AppRequest.UseSSL = value.SendSetting.Ssl;
                // 証明書の有無
                this.m_AppRequest.CertificateFile = value.SendSetting.CertificateFile;

                // SslProtocols
                SecurityProtocolType bk_SslProtocols = this.m_AppRequest.SslProtocolType;
                // The protocol set is rebuilt from the flags. For example, Tls|Tls12 becomes
                // SecurityProtocolType.Tls | SecurityProtocolType.Tls12.
                this.m_AppRequest.SslProtocolType = default(SecurityProtocolType);
                foreach (SslProtocolType type in Enum.GetValues(typeof(SslProtocolType)))
                {
                    if (!value.SendSetting.SslProtocolType.HasFlag(type))
                    {
                        continue;
                    }

                    switch (type)
                    {
                        case SslProtocolType.Ssl3:
                            this.m_AppRequest.SslProtocolType |= SecurityProtocolType.Ssl3;
                            break;
                        case SslProtocolType.Tls:
                            this.m_AppRequest.SslProtocolType |= SecurityProtocolType.Tls;
                            break;
                        case SslProtocolType.Tls11:
                            this.m_AppRequest.SslProtocolType |= SecurityProtocolType.Tls11;
                            break;
                        case SslProtocolType.Tls12:
                            this.m_AppRequest.SslProtocolType |= SecurityProtocolType.Tls12;
                            break;
                    }
                }
                // If no listed protocol was selected, the previous set is restored so it is never
                // left at zero.
                if (this.m_AppRequest.SslProtocolType == default(SecurityProtocolType))
                {
                    this.m_AppRequest.SslProtocolType = bk_SslProtocols;
                }

                // OpenAPI認証
                if (value.SendSetting.OpenAPIAuthentication != null)
                {
                    // User name and password are replaced together, and only when
                    // OpenAPIAuthentication is present.
                    this.m_AppRequest.OpenAPIUserName = value.SendSetting.OpenAPIAuthentication.UserName;
                    this.m_AppRequest.OpenAPIPassword = value.SendSetting.OpenAPIAuthentication.Password;
                }

                // OpenAPIバージョン
                if (value.SendSetting.OpenAPIVersion != null)
                {
                    if (value.SendSetting.OpenAPIVersion != null)
                    {
                        // This replaces the whole ExVersion, so a missing ProtocolVersion or
                        // ImplementVersion leaves that part at ExVersion defaults rather than the
                        // earlier values.
                        this.m_AppRequest.OpenAPIVersion = new ExVersion();
                        if (value.SendSetting.OpenAPIVersion.ProtocolVersion != null)
                        {
                            // Convert.ToInt16 throws when the value does not fit 16 bits; for
                            // example, 40000 overflows.
                            this.m_AppRequest.OpenAPIVersion.Major = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Major);
                            this.m_AppRequest.OpenAPIVersion.Minor = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Minor);
                        }
                        if (value.SendSetting.OpenAPIVersion.ImplementVersion != null)
                        {
                            this.m_AppRequest.OpenAPIVersion.ImplementVersion = new ImplementVersion();
                            this.m_AppRequest.OpenAPIVersion.ImplementVersion.Core = value.SendSetting.OpenAPIVersion.ImplementVersion.Core;
                            this.m_AppRequest.OpenAPIVersion.ImplementVersion.DeviceCustomize = value.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize;
                        }
                    }
                }

                // レスポンスFunctionVersion
                if ((value.FunctionVersionSetting != null) && (value.FunctionVersionSetting.FunctionVersion != null))
                {
                    // The previous FunctionVersion is kept unless both FunctionVersionSetting and
                    // FunctionVersion are present.
                    this.m_FunctionVersion = new FunctionVersion();
                    this.m_FunctionVersion.ApplicationType = Convert.ToInt32(value.FunctionVersionSetting.FunctionVersion.ApplicationType);
                    this.m_FunctionVersion.Major = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Major);
                    this.m_FunctionVersion.Minor = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Minor);
                    this.m_FunctionVersion.Special = value.FunctionVersionSetting.FunctionVersion.Special;
                }

                // プロキシ設定
                if (value.SendSetting.ProxySetting != null)
                {
                    // When the proxy is disabled, earlier proxy values are not cleared here.
                    if (value.SendSetting.ProxySetting.Enable)
                    {
                        WebProxy proxy = new WebProxy(value.SendSetting.ProxySetting.ProxyAddress);
                        this.m_AppRequest.ProxyIpAddr = proxy.Address.Host;
                        this.m_AppRequest.ProxyPortNo = proxy.Address.Port;
                        if (value.SendSetting.ProxySetting.Credentials != null)
                        {
                            // Credentials are set only when both user name and password are
                            // non-null; otherwise the previous ProxyCredentials remain.
                            if ((value.SendSetting.ProxySetting.Credentials.UserName != null)
                            && (value.SendSetting.ProxySetting.Credentials.Password != null))
                            {
                                NetworkCredential credentials = new NetworkCredential(value.SendSetting.ProxySetting.Credentials.UserName,
                                                                                      value.SendSetting.ProxySetting.Credentials.Password);
                                this.m_AppRequest.ProxyCredentials = credentials;
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
