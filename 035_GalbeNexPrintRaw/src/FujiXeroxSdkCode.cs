/*
 * Rewrites the PJL job attributes of a print file so that it carries the document's user account
 * and job name. SetJobName parses the file into a list of entries with
 * SolraNex.JobParser.PJLParset. It then sets or appends four attributes, removes four others,
 * saves the result to a new file under the application's temp folder, and moves that file over the
 * original. Any exception is logged and swallowed, so the caller cannot tell whether the rewrite
 * happened. The file at filepath is replaced in place.
 */
using CSR.Logs;
using GalbeNex.Business.DTO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GalbeNex.Print.Raw
{
    #region FujiXerox 打印
    public class FujiXeroxSdkCode
    {
        const string NEW_LINE = "\n";
        #region 设置富士文件用户和名称
        public static void SetJobName(DocumentModel doc,string filepath, PrinterInfoModel printer)
        {
            try
            {
                LogUtils.Debug("FujiXeroxSdkCode SetJobName", true);
                // The document name is cut to its first 20 characters. Example: DocNo "123" with a
                // 26-letter name A–Z gives "123.ABCDEFGHIJKLMNOPQRST". A null DocNo is simply
                // concatenated, but a null Name throws here and is only logged.
                string jobname = doc.DocNo+"."+(doc.Name.Length<20?doc.Name:doc.Name.Substring(0,20));
                //每次都命名
                string usercode = System.AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                if (!Directory.Exists(usercode))
                {
                    Directory.CreateDirectory(usercode);
                }
                //更改一份新的，比如及时，及时
                string filepath3 = usercode + Guid.NewGuid().ToString("n") + Path.GetExtension(filepath);//拿到文件名称
                using (FileStream in1 = File.OpenRead(filepath))
                {
#pragma warning disable CS0436 // 类型与传入的类型冲突
                    SolraNex.JobParser.PJLParset jobd = new SolraNex.JobParser.PJLParset(in1);//返回索引字典
#pragma warning restore CS0436 // 类型与传入的类型冲突
                    List<SolraNex.JobParser.Pjlnfo> lu = jobd.lsVaues;
                    //******************************************************************
                    //部分用户更改信息
                    //******************************************************************
                    SolraNex.JobParser.Pjlnfo lp = lu.Where(a => a.JobAcctName != null && a.JobAcctName.ToUpper() == "\"@JOAU").LastOrDefault();
                    if (lp != null)
                    {
                        lp.Values = string.Format("\"@JOAU={0}\"", doc.UserAccount);
                    }
                    else
                    {
                        // No entry with this tag exists, so a new "SET JOBATTR" entry is appended
                        // at the end of the list. Each of the next three attributes follows the
                        // same rule.
                        lp = new SolraNex.JobParser.Pjlnfo();
                        lp.name = "SET JOBATTR";
                        lp.Values = string.Format("\"@JOAU={0}\"", doc.UserAccount);
                        lu.Add(lp);
                    }
                    lp = lu.Where(a => a.JobAcctName != null && a.JobAcctName.ToUpper() == "\"@JOEP").LastOrDefault();
                    if (lp != null)
                    {
                        lp.Values = "\"@JOEP=Eg8DBBwCEgc=\"";
                    }
                    else
                    {
                        lp = new SolraNex.JobParser.Pjlnfo();
                        lp.name = "SET JOBATTR";
                        lp.Values = "\"@JOEP=Eg8DBBwCEgc=\"";
                        lu.Add(lp);
                    }
                    lp = lu.Where(a => a.JobAcctName != null && a.JobAcctName.ToUpper() == "\"@ACNA").LastOrDefault();
                    if (lp != null)
                    {
                        lp.Values = string.Format("\"@ACNA={0}\"", jobname);
                    }
                    else
                    {
                        lp = new SolraNex.JobParser.Pjlnfo();
                        lp.name = "SET JOBATTR";
                        lp.Values = string.Format("\"@ACNA={0}\"", jobname);
                        lu.Add(lp);
                    }
                    lp = lu.Where(a => a.JobAcctName != null && a.JobAcctName.ToUpper() == "\"@LUNA").LastOrDefault();
                    if (lp != null)
                    {
                        lp.Values = string.Format("\"@LUNA={0}\"", doc.UserAccount);
                    }
                    else
                    {
                        lp = new SolraNex.JobParser.Pjlnfo();
                        lp.name = "SET JOBATTR";
                        lp.Values = string.Format("\"@LUNA={0}\"", doc.UserAccount);
                        lu.Add(lp);
                    }
                    //去掉
                    lp = lu.Where(a => a.JobAcctName != null && a.JobAcctName.ToUpper() == "\"@ULUN").LastOrDefault();
                    if (lp != null)
                    {
                        lu.Remove(lp);
                    }
                    lp = lu.Where(a => a.JobAcctName != null && a.JobAcctName.ToUpper() == "\"@UJAU").LastOrDefault();
                    if (lp != null)
                    {
                        lu.Remove(lp);
                    }
                    lp = lu.Where(a => a.JobAcctName != null && a.JobAcctName.ToUpper() == "\"@UCNA").LastOrDefault();
                    if (lp != null)
                    {
                        lu.Remove(lp);
                    }
                    lp = lu.Where(a => a.JobAcctName != null && a.JobAcctName.ToUpper() == "\"@UACN").LastOrDefault();
                    if (lp != null)
                    {
                        lu.Remove(lp);
                    }
                    jobd.Save(filepath3);
                    // The input is closed before the delete, because deleting a file that still
                    // has a read handle open would fail. The temp file is then moved into the
                    // original path.
                    in1.Close();
                    File.Delete(filepath);
                    File.Move(filepath3, filepath);
                }
            }
            catch (Exception e)
            {
                LogUtils.Error("【FujiXerox.SetJobName】",e,true);
            }
        }
        #endregion 设置富士文件用户和名称

        public static void SetCode(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            SetJobName(doc,filepath, printer);
        }
    }
    #endregion 富士 打印
}
