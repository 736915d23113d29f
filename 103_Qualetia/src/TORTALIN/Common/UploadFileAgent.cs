using System.IO;
using IxteZa;

namespace TORTALIN.Common
{
    /// <summary>
    /// Hands the client's job files to the chosen print server.
    /// </summary>
    public static class UploadFileAgent
    {
        /// <summary>
        /// Uploads the file to the print server's file API (http://{serverIp}:5555/api/FileApi/UploadFile) through
        /// ServerBiz.UploadFile, under its own file name (the callers pass that name as fileName). The password
        /// is not part of that API.
        /// </summary>
        public static bool UploadFile(string filePath, string fileName, string serverIp, string ftpPwd)
        {
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                return false;
            }
            return new ServerBiz(serverIp, 5555, false, false).UploadFile(filePath, serverIp);
        }

        /// <summary>
        /// True when a TCP connection to ip:port opens within a second.
        /// </summary>
        public static bool isConnectedPrint(string ip, int port)
        {
            return new ServerBiz(ip, port, false, false).isConnectedServer(ip, port);
        }
    }
}
