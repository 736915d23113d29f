/*
 * Declares the user32 PostMessage and SendMessage calls, two custom window messages that ask the
 * WinTools window to open or close, and a file name constant for the window handle.
 */
using System;
using System.Runtime.InteropServices;

namespace GalbeNex.WinTools
{
    public static class WinAPIs
    {
        /// <summary>
        /// PostMessage queues the message and returns without waiting.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int PostMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// SendMessage waits until the target window has processed the message.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// 用户自定义消息
        /// </summary>
        private const int WM_USER = 0x0400;
        /// <summary>
        /// 用户自定义消息：显示WinTools界面
        /// </summary>
        public const int WM_OPEN_WinTools = WM_USER + 1;
        /// <summary>
        /// 用户自定义消息：关闭WinTools界面
        /// </summary>
        public const int WM_CLOSE_WinTools = WM_USER + 2;

        /// <summary>
        /// WinTools句柄操作
        /// </summary>
        public const string WinToolsHandleFile = "WinTools.hwnd";
        
    }
}
