// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the setup sequence's contents side: uploads files of a browser application to the device (WebDAV PUT on its OpenAPI port).
using System;
using System.IO;
using System.Net;
using System.Text;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// A file is PUT to http(s)://ipAddress:port/DeviceContents/{applicationID}/{folderID}/{fileName}
    /// with the administrator's name and password (HTTP Basic) and, when given, the OpenAPI login
    /// (X-OpenAPI-Authentication). The port and administrator come from
    /// InitDeviceCommunicationSetting; SSL and the timeout of the contents requests from
    /// InitDeviceContentsSetting.
    /// </summary>
    public class MainControlManagerFacade
    {
        private readonly string m_IpAddress;
        private int m_Port;
        private string m_OpenAPIUserName;
        private string m_OpenAPIPassword;
        private string m_AdminName;
        private string m_AdminPassword;
        private bool m_ContentsSsl;
        private int m_ContentsTimeout = 20000;

        public MainControlManagerFacade(string ipAddress)
        {
            m_IpAddress = ipAddress;
        }

        public void InitDeviceCommunicationSetting(SetupFunctionVersionType version, int port, int timeout, bool ssl,
            string openAPIUserName, string openAPIPassword, string adminName, string adminPassword)
        {
            m_Port = port;
            m_ContentsTimeout = timeout;
            m_ContentsSsl = ssl;
            m_OpenAPIUserName = openAPIUserName;
            m_OpenAPIPassword = openAPIPassword;
            m_AdminName = adminName;
            m_AdminPassword = adminPassword;
        }

        /// <summary>True for the setup function versions this library knows.</summary>
        public bool IsSupportedFunctionVersion(SetupFunctionVersionType version)
        {
            return Enum.IsDefined(typeof(SetupFunctionVersionType), version);
        }

        public void InitDeviceContentsSetting(bool ssl, int timeout)
        {
            m_ContentsSsl = ssl;
            m_ContentsTimeout = timeout;
        }

        public HttpResultInfo UploadContent(string applicationID, string folderID, string filePath)
        {
            using (FileStream file = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                return UploadContent(applicationID, folderID, Path.GetFileName(filePath), file);
        }

        public HttpResultInfo UploadContent(string applicationID, string folderID, string fileName, Stream content)
        {
            HttpResultInfo result = new HttpResultInfo();
            try
            {
                string url = (m_ContentsSsl ? "https://" : "http://") + m_IpAddress + ":" + m_Port + "/DeviceContents/"
                    + Uri.EscapeDataString(applicationID ?? "") + "/" + Uri.EscapeDataString(folderID ?? "") + "/" + Uri.EscapeDataString(fileName);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "PUT";
                request.Proxy = null;
                request.Timeout = m_ContentsTimeout;
                request.Headers[HttpRequestHeader.Authorization] = "Basic "
                    + System.Convert.ToBase64String(Encoding.UTF8.GetBytes(m_AdminName + ":" + m_AdminPassword));
                if (!string.IsNullOrEmpty(m_OpenAPIUserName))
                    request.Headers["X-OpenAPI-Authentication"] = System.Convert.ToBase64String(Encoding.UTF8.GetBytes(m_OpenAPIUserName + ":" + m_OpenAPIPassword));
                using (Stream body = request.GetRequestStream())
                    content.CopyTo(body);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    result.StatusCode = (int)response.StatusCode;
                    result.TotalStatus = result.StatusCode >= 200 && result.StatusCode < 300;
                    result.Message = response.StatusDescription;
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                result.StatusCode = response == null ? 0 : (int)response.StatusCode;
                result.Message = ex.Message;
            }
            return result;
        }
    }
}
