using System;
using System.Runtime.InteropServices;

namespace GalbeNex.WinTools
{
    public static class WinAPIs
    {

        /// <summary>
        /// Messages from WM_USER upward are free for private use within a window class. The sender
        /// and the receiving window must agree on these offsets.
        /// </summary>
        private const int WM_USER = 0x0400;

        public const int WM_OPEN_WinTools = WM_USER + 1;

        public const int WM_CLOSE_WinTools = WM_USER + 2;


        /// <summary>
        /// WinTools程序句柄
        /// </summary>
        public const string WinToolsHandleFile = "WinTools.hwnd";


        /// <summary>
        /// 异步发送windows消息
        /// </summary>
        /// <param name="hwnd">目标窗体句柄</param>
        /// <param name="wMsg">目标窗体消息id</param>
        /// <param name="wParam">目标窗体消息wParam</param>
        /// <param name="lParam">目标窗体消息lParam</param>
        [DllImport("user32.dll", EntryPoint = "PostMessage")]
        public static extern int PostMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// 同步发送windows消息
        /// </summary>
        /// <param name="hwnd">目标窗体句柄</param>
        /// <param name="wMsg">目标窗体消息id</param>
        /// <param name="wParam">目标窗体消息wParam</param>
        /// <param name="lParam">目标窗体消息lParam</param>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);


    }
}
