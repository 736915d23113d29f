/*
 * Rewrites two PJL header lines of a raw print file so both carry the document number plus ".raw",
 * then puts the result in place of the original file. SetJobName streams the source into a new
 * file under the application's temp folder. Bytes before each matched line are copied unchanged,
 * the matched line up to its LF is replaced by a newly formatted one, and the remaining bytes are
 * copied at the end. The variable temp holds the first source byte not yet copied, so the second
 * rewrite and the final tail copy each resume where the previous step stopped. SetCode runs the
 * same rewrite.
 */
using System;
using System.IO;
using System.Text;
using GalbeNex.Business.DTO;
using CSR.Common;
using CSR.Logs;
using SolraNex.JobParser;

namespace GalbeNex.Print.Raw
{
    /// <summary>
    /// Rewrites Galrevio PJL header lines so the printer shows DocNo.raw as the user name and user
    /// ID. Lines are matched and rewritten with a bare LF.
    /// </summary>
    public class GalrevioSdkCode
    {

        //Galrevio 奔图
        const string NEW_LINE = "\n";
        public static void SetJobName(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            try
            {
                using (var fs = File.OpenRead(filepath))
                {
                    FindStream find = new FindStream(fs);
                    var docName = doc.DocNo + ".raw";
                    var tempPath = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }
                    // The copy keeps the source extension under a GUID name, so concurrent jobs
                    // get separate output files.
                    var tempfilePath = tempPath + Guid.NewGuid().ToString("n") + Path.GetExtension(filepath);
                    byte[] btData = null, btNewline = null;
                    long startIndex = 0, endIndex = 0;
                    int btLen = 0;
                    long temp = 0;
                    byte[] btTemp = new byte[4096];
                    using (var fileStream = File.Create(tempfilePath))
                    {
                        btData = Encoding.UTF8.GetBytes("PJL SET USERNAME");
                        // The search text leaves out the leading "@", so the match lands one byte
                        // after it; that "@" is copied with the prefix, and the replacement text
                        // supplies the rest of the line.
                        startIndex = find.FindPosition(btData, 5000);
                        if (startIndex >= 0)
                        {
                            btNewline = Encoding.UTF8.GetBytes(NEW_LINE);
                            endIndex = find.FindPosition(btNewline, 1000);
                            // The line is replaced only when the LF found lies after the marker;
                            // otherwise nothing is written here, temp stays unchanged and the old
                            // line goes out with the tail copy.
                            if (startIndex < endIndex)
                            {
                                fs.Position = temp;
                                while (fs.Position < startIndex)
                                {
                                    btLen = btTemp.Length;
                                    // Shortens the last chunk so copying stops exactly at the
                                    // marker: with the source at 4096 and the marker at 5000, 4096
                                    // + 4096 exceeds 5000, so only 904 bytes are read.
                                    if (btTemp.Length + fs.Position > startIndex)
                                    {
                                        btLen = (int)(startIndex - fs.Position);
                                    }
                                    btLen = fs.Read(btTemp, 0, btLen);
                                    fileStream.Write(btTemp, 0, btLen);
                                    fileStream.Flush();
                                }
                                var str = string.Format("PJL SET USERNAME = \"{0}\"{1}", docName, NEW_LINE);
                                var btStr = Encoding.UTF8.GetBytes(str);
                                fileStream.Write(btStr, 0, btStr.Length);
                                fileStream.Flush();
                                // Skips the old line: a marker at 120 with its LF at 150 gives
                                // temp 151, so bytes 120 to 150 of the source never reach the
                                // output.
                                temp = endIndex + NEW_LINE.Length;
                            }
                        }

                        btData = Encoding.UTF8.GetBytes("PJL LJOBINFO USERID");
                        fs.Position = temp;
                        startIndex = find.FindPosition(btData, 5000);
                        if (startIndex > 0)
                        {
                            btNewline = Encoding.UTF8.GetBytes(NEW_LINE);
                            endIndex = find.FindPosition(btNewline, 1000);
                            if (startIndex < endIndex)
                            {
                                fs.Position = temp;
                                while (fs.Position < startIndex)
                                {
                                    btLen = btTemp.Length;
                                    if (btTemp.Length + fs.Position > startIndex)
                                    {
                                        btLen = (int)(startIndex - fs.Position);
                                    }
                                    btLen = fs.Read(btTemp, 0, btLen);
                                    fileStream.Write(btTemp, 0, btLen);
                                    fileStream.Flush();
                                }
                                var str = string.Format("PJL LJOBINFO USERID = \"{0}\" HOSTID=\"MYBIPSSERVER\"{1}", docName, NEW_LINE);
                                var btStr = Encoding.UTF8.GetBytes(str);
                                fileStream.Write(btStr, 0, btStr.Length);
                                fileStream.Flush();
                                temp = endIndex + NEW_LINE.Length;
                            }
                        }

                        // Copies everything after the last replaced line in 4096-byte chunks, or
                        // the whole file when neither line was replaced.
                        fs.Position = temp;
                        while ((btLen = fs.Read(btTemp, 0, btTemp.Length)) > 0)
                        {
                            fileStream.Write(btTemp, 0, btLen);
                            fileStream.Flush();
                        }

                        // Both streams are closed before the delete and move, so the original is
                        // no longer held open by this method when it is replaced.
                        fileStream.Close();
                        fs.Close();
                        File.Delete(filepath);
                        File.Move(tempfilePath, filepath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed; the original is deleted only after the copy
                // is complete, so a failure before that point leaves it unchanged.
                LogUtils.Error("【GalrevioSdkCode.SetJobName】", ex, true);
            }
        }

        /// <summary>
        /// Galrevio SDK mode writes the same fields as the plain mode.
        /// </summary>
        public static void SetCode(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            SetJobName(doc, filepath, printer);
        }
    }
}
