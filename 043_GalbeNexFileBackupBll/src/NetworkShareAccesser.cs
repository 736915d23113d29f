/*
 * Opens an authenticated connection to a remote machine through the Windows WNet API and cancels
 * it on Dispose, so a using block around Access scopes the credentials to the code inside it. When
 * the connection fails, the constructor throws a Win32Exception carrying the API's error code, and
 * no object is returned.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace SmbTool
{
    /// <summary>
    /// 以指定帐号连接网络共享(\\server)，Dispose 时断开；Windows 网络连接 API (mpr.dll)
    /// </summary>
    public class NetworkShareAccesser : IDisposable
    {
        private const int RESOURCETYPE_DISK = 1;
        private const int CONNECT_TEMPORARY = 4;

        private readonly string remoteUncName;

        private NetworkShareAccesser(string remoteComputerName, string userName, string password)
        {
            // Callers pass the machine name without leading backslashes, and they are added here.
            remoteUncName = @"\\" + remoteComputerName;

            NETRESOURCE nr = new NETRESOURCE();
            nr.dwType = RESOURCETYPE_DISK;
            nr.lpRemoteName = remoteUncName;

            // No local name is set, so no drive letter is mapped, and the temporary flag keeps the
            // connection from being remembered across logons.
            int result = WNetAddConnection2(nr, password, userName, CONNECT_TEMPORARY);
            if (result != 0)
            {
                throw new Win32Exception(result);
            }
        }

        /// <summary>
        /// 连接网络共享
        /// </summary>
        /// <param name="remoteComputerName">共享路径(不含开头的 \\)</param>
        public static NetworkShareAccesser Access(string remoteComputerName, string userName, string password)
        {
            return new NetworkShareAccesser(remoteComputerName, userName, password);
        }

        public void Dispose()
        {
            // Force is true, so the connection drops even with files open; the return code is
            // ignored.
            WNetCancelConnection2(remoteUncName, CONNECT_TEMPORARY, true);
        }

        /// <summary>
        /// Field order and Unicode strings mirror the native NETRESOURCE structure; as a class it
        /// marshals by reference for the API's pointer argument.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class NETRESOURCE
        {
            public int dwScope = 0;
            public int dwType = 0;
            public int dwDisplayType = 0;
            public int dwUsage = 0;
            public string lpLocalName = null;
            public string lpRemoteName = null;
            public string lpComment = null;
            public string lpProvider = null;
        }

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetAddConnection2(NETRESOURCE lpNetResource, string lpPassword, string lpUsername, int dwFlags);

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetCancelConnection2(string lpName, int dwFlags, bool fForce);
    }
}
