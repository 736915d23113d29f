// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): writes trace lines to the caller's log folder.
using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// Appends one line per call to &lt;OutputFolder&gt;/&lt;AssemblyName&gt;.log. Without log settings (null info or
    /// no folder) nothing is written, as before the caller set up its log.
    /// </summary>
    public static class SDKTrace
    {
        private static readonly object s_Lock = new object();

        public static void Trace(string message, MFPLogInfo info)
        {
            Write("TRACE", message, info);
        }

        public static void Fatal(string message, MFPLogInfo info)
        {
            Write("FATAL", message, info);
        }

        private static void Write(string level, string message, MFPLogInfo info)
        {
            if (info == null || string.IsNullOrEmpty(info.OutputFolder)) return;
            try
            {
                lock (s_Lock)
                {
                    Directory.CreateDirectory(info.OutputFolder);
                    string path = Path.Combine(info.OutputFolder, (info.AssemblyName ?? "SDK") + ".log");
                    if (info.MaxSize > 0 && File.Exists(path) && new FileInfo(path).Length >= info.MaxSize)
                    {
                        File.Copy(path, path + ".1", true);
                        File.Delete(path);
                    }
                    File.AppendAllText(path, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2} {3}{4}", DateTime.Now, level, info.MethodName, message, Environment.NewLine));
                }
            }
            catch (Exception e)
            {
                throw new SDKLibraryLogException(e.Message, e);
            }
        }
    }
}
