// Stand-in for the in-house CSR framework (not served): zips a folder through SharpZipLib.
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace CSR.Logs
{
    public static class ZipClass
    {
        /// <summary>
        /// Zips every file under <paramref name="dir"/> (recursively, no password) into
        /// <paramref name="zipFile"/>. Returns false, and logs, if the folder is missing or zipping fails.
        /// </summary>
        public static bool ZipNo(string dir, string zipFile)
        {
            try
            {
                if (!Directory.Exists(dir))
                {
                    return false;
                }
                new FastZip().CreateZip(zipFile, dir, true, null);
                return true;
            }
            catch (Exception ex)
            {
                LogUtils.Error("ZipNo: " + dir + " -> " + zipFile, ex, true);
                return false;
            }
        }
    }
}
