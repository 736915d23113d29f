/*
 * Converts a site-relative PDF to SWF by running tool\pdf2swf.exe from the application base
 * directory. It needs a current HttpContext to map both paths. The target folder is created when
 * missing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Web;

namespace GalbeNex.Web.Common
{
    public static class CommonUtils
    {
        /// <summary>
        /// PDF转SWF：站点相对路径，调用 tool\pdf2swf.exe；生成了目标文件才算成功
        /// </summary>
        public static bool PDF2SWF(string pdfPath, string swfPath)
        {
            var server = HttpContext.Current.Server;
            var src = server.MapPath(pdfPath);
            var dest = server.MapPath(swfPath);
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tool", "pdf2swf.exe");
            // The process is not started if either the tool or the source PDF is missing.
            if (!File.Exists(exe) || !File.Exists(src))
            {
                return false;
            }
            var dir = Path.GetDirectoryName(dest);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            using (var p = new Process())
            {
                p.StartInfo = new ProcessStartInfo
                {
                    FileName = exe,
                    Arguments = string.Format("\"{0}\" -o \"{1}\" -T 9 -f", src, dest),
                    UseShellExecute = false,
                    CreateNoWindow = true,
                };
                p.Start();
                // The call blocks without a timeout until the tool exits.
                p.WaitForExit();
            }
            // The exit code is not read, so the result depends only on the output file being
            // present.
            return File.Exists(dest);
        }
    }
}
