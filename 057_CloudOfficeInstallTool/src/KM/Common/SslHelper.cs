/*
 * Combines the Tls, Tls11 and Tls12 flags into one SslProtocolType value for the application's
 * requests, building that combination anew on each read.
 */
using System.Security.Cryptography.X509Certificates;

using System.Net.Security;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

namespace CloudOfficeInstallTool.KM.Common
{
    /// <summary>
    /// SSL 选项帮助类
    /// </summary>
    public class SslHelper
    {
        /// <summary>
        /// 应用程序发送请求时需要的 SSL 类型
        /// </summary>
        public static SslProtocolType AppReqSSLType
        {
            get
            {
                return SslProtocolType.Tls | SslProtocolType.Tls11 | SslProtocolType.Tls12;
            }
        }
    }
}
