// Stand-in for the device vendor's OpenAPI SDK library SequenceCommonLibrary (not served): reads a device's description over HTTP.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
    /// <summary>
    /// Reads the description a device serves at http://IPAddress/DeviceDescription (IPAddress may
    /// carry a port, "127.0.0.1:8080"), through the proxy when the setting enables one.
    /// </summary>
    public class DeviceDescriptionManager
    {
        public ResultStatus GetDeviceDescription(DeviceDescriptionSetting setting, ref DeviceDescription deviceDescription)
        {
            ResultStatus status = new ResultStatus();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://" + setting.IPAddress + "/DeviceDescription");
                request.Timeout = 5000;
                request.Proxy = null;
                if (setting.ProxySetting != null && setting.ProxySetting.Enable && setting.ProxySetting.ProxyAddress != null)
                {
                    WebProxy proxy = new WebProxy(setting.ProxySetting.ProxyAddress);
                    if (setting.ProxySetting.Credentials != null)
                        proxy.Credentials = new NetworkCredential(setting.ProxySetting.Credentials.UserName, setting.ProxySetting.Credentials.Password);
                    request.Proxy = proxy;
                }
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    deviceDescription = (DeviceDescription)new XmlSerializer(typeof(DeviceDescription)).Deserialize(reader);
                }
                status.ResultStatusInfo = "1";
            }
            catch (Exception ex)
            {
                status.ResultStatusInfo = "2";
                status.Description = ex.Message;
            }
            return status;
        }

        /// <summary>
        /// "uuid:…-001122334455" gives "00:11:22:33:44:55": the device's MAC address is the last
        /// group of its unique device name.
        /// </summary>
        public string UdnToMacAddress(string udn)
        {
            string last = udn.Substring(udn.LastIndexOf('-') + 1);
            StringBuilder mac = new StringBuilder();
            for (int i = 0; i + 1 < last.Length; i += 2)
            {
                if (mac.Length > 0) mac.Append(':');
                mac.Append(last.Substring(i, 2).ToUpperInvariant());
            }
            return mac.ToString();
        }
    }
}
