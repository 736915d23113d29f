/*
 * Writes the document name and fixed accounting and permission commands into the PJL header of a
 * raw print file. SetJobName parses the header from the file, adds six commands through AddPJL,
 * and saves the result to a GUID-named file under the temp folder. Once the source stream is
 * closed, that file replaces the original. SetCode does the same.
 */
using System;
using PrintCore = System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.IO;
using GalbeNex.Business.DTO;
using CSR.Logs;
using SolraNex.JobParser;


namespace GalbeNex.Print.Raw
{
    public class SamsungSdkCode
    {
        /// <summary>
        /// 设置三星的打印JobName
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="filepath"></param>
        /// <param name="printer"></param>
        public static void SetJobName(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            try
            {
                string tempfilepath;
                using (FileStream fs = File.OpenRead(filepath))
                {
                    var docname = doc.DocNo + ".raw";
                    var tempPath = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }
                    tempfilepath = tempPath + Guid.NewGuid().ToString("n") + Path.GetExtension(filepath);

                    // The parser reads the header from the open stream, so the source must stay
                    // open until Save has run.
                    PJLParset pjlset = new PJLParset(fs);
                    Pjlnfo curPjlInfo = new Pjlnfo();
                    curPjlInfo.name = "COMMENT DOCNAME";
                    curPjlInfo.Values = docname;
                    // The three name commands get the document number plus ".raw" without quotes,
                    // unlike the two accounting values below, whose quotes are part of the string.
                    pjlset.AddPJL(curPjlInfo);

                    curPjlInfo = new Pjlnfo();
                    curPjlInfo.name = "SET JOBNAME";
                    curPjlInfo.Values = docname;
                    pjlset.AddPJL(curPjlInfo);

                    curPjlInfo = new Pjlnfo();
                    curPjlInfo.name = "SET JOBNAMEW";
                    curPjlInfo.Values = docname;
                    pjlset.AddPJL(curPjlInfo);

                    curPjlInfo = new Pjlnfo();
                    curPjlInfo.name = "SET LDAPPERMISSION";
                    curPjlInfo.Values = "PERSONAL";
                    pjlset.AddPJL(curPjlInfo);

                    curPjlInfo = new Pjlnfo();
                    curPjlInfo.name = "SET ACCOUNTING_INFORMATION_USERID";
                    curPjlInfo.Values = "\"<ACCOUNTING_USER_ID>\"";
                    pjlset.AddPJL(curPjlInfo);

                    curPjlInfo = new Pjlnfo();
                    curPjlInfo.name = "SET ACCOUNTING_INFORMATION_PASSWORD";
                    curPjlInfo.Values = "\"<ACCOUNTING_PASSWORD>\"";
                    pjlset.AddPJL(curPjlInfo);

                    pjlset.Save(tempfilepath);
                }
                // The original is deleted only after the using block has closed it and Save has
                // written the temp file; any exception before that leaves it untouched and is
                // logged and swallowed.
                File.Delete(filepath);
                File.Move(tempfilepath, filepath);
            }
            catch (Exception ex)
            {
                LogUtils.Error("【Samsung.SetJobName】", ex, true);
            }
        }

        public static void SetCode(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            SetJobName(doc, filepath, printer);
        }
    }
}
