/*
 * Lists, cancels, previews and downloads print documents for the logged-in user. Preview takes
 * three calls. DocView fetches the file through DocHelper.GetFile and, on success, stores its
 * identifiers in session. InitViewPdfPage reads those session values, gets the first preview
 * segment and logs the preview. GetDocView then fetches later segments using identifiers the
 * client sends back. Download takes two calls: GetDocumentFile places a copy under the Download
 * folder and returns its relative path, and DownLoadFile streams that path back as an attachment.
 */
using CSR.Common;

using CSR.Web.Mvc;

using GalbeNex.Business.Enums;

using GalbeNex.Web.Bll;

using GalbeNex.Web.Common;

using GalbeNex.Web.ViewModels;

using System;

using System.Collections.Generic;

using System.Text;



namespace GalbeNex.Web.Controllers;

/// <summary>

/// 打印文档

/// </summary>

[Auth]

public class PrintDocController : BaseController

    {

        /// <summary>

        /// 获取打印文档列表

        /// </summary>

        /// <returns></returns>

        public JsonResult GetPrintDocuments()

        {

            var condition = ModelState.Get<PrintDocumentSearchInfo>();

            // If no condition is bound the action returns null. Otherwise any UserId the client
            // sent is replaced by the session user's Id.
            if (condition == null) return null;



            condition.UserId = SessionUtils.UserInfo.Id;



            var result = AuditManageBll.GetPrintDocuments(condition);

            return Json(result);

        }



        /// <summary>

        /// 移除打印任务

        /// </summary>

        /// <returns></returns>

        public JsonResult IsCancelPrint()

        {

            // dID is a JSON array of document ids. It is sent paired with the session user's Id as
            // the Key.
            var dId = JsonUtils.Deserialize<List<int>>(Request["dID"]);



            var cancle = new VMKeyValue { Key = SessionUtils.UserInfo.Id, Value = dId};



            return Json(AuditManageBll.IsCancelPrint(cancle));

        }



        /// <summary>

        /// 预览

        /// </summary>

        /// <returns></returns>

        public JsonResult DocView()

        {

            var doc = ModelState.Get<PrintDocumentInfo>();

            // A document without a backup service id is not fetched, and the action returns false.
            if (doc.FileBackupServiceId != null)

            {

                string p;

                string guid = doc.GUID ?? "";

                // Passes the Preview mode and the document's GUID, or an empty string when it is
                // null. The out path is not used here.
                bool result = DocHelper.GetFile(doc.DocNo, doc.DocFilePath, (int)doc.FileBackupServiceId, guid, "Preview", out p);



                if (result)

                {

                    // InitViewPdfPage reads these five session keys and expects all of them to be
                    // set.
                    Session["DocNo"] = doc.DocNo;

                    Session["DocFilePath"] = doc.DocFilePath;

                    Session["FileBackupServiceId"] = doc.FileBackupServiceId;

                    Session["GUID"] = guid;

                    Session["DKeyWord"] = doc.KeyWord ?? "";



                    return Json(true);

                }

            }



            return Json(false);

        }



        /// <summary>

        /// 下载打印文档

        /// </summary>

        /// <returns></returns>

        public JsonResult GetDocumentFile()

        {

            

            bool result = false;

            string realpath = "", filename = "";

            var doc = ModelState.Get<PrintDocumentInfo>();

            if (doc.FileBackupServiceId != null)

            {

                // Passes a new GUID on each call, unlike DocView, which passes the document's own
                // GUID.
                result = DocHelper.GetFile(doc.DocNo, doc.DocFilePath, (int)doc.FileBackupServiceId, System.Guid.NewGuid().ToString(), "Download", out realpath);

                // Keeps the path from the Download folder onward. For example,
                // D:\site\Download\ab\x.pdf becomes Download\ab\x.pdf with filename x.pdf. This
                // relative form is what DownLoadFile expects in its path field.
                realpath = realpath.Substring(realpath.IndexOf("Download" + System.IO.Path.DirectorySeparatorChar));

                filename = realpath.Substring(realpath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);

            }

            // filecontent carries GetFile's success flag. With no backup service id it is false
            // and both path fields are empty.
            return Json(new { filecontent =result,  filepath = realpath, filename = filename});

        }



        /// <summary>

        /// 直接输出二进制文件流操作

        /// </summary>

        /// <returns></returns>

        public ActionResult DownLoadFile()

        {

            //文件名称

            var fileName = Request["name"];

            //文件路径

            var filePath = Request["path"];

            // The root gets a trailing separator so that a sibling folder such as ~/Download2
            // fails the prefix test.
            var downloadRoot = System.IO.Path.GetFullPath(Server.MapPath("~/Download"));

            if (!downloadRoot.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))

            {

                downloadRoot += System.IO.Path.DirectorySeparatorChar;

            }

            var fileUrl = System.IO.Path.GetFullPath(Server.MapPath("~/" + filePath));

            // Any path that resolves outside the Download folder, including through .. segments,
            // gets an empty result.
            if (!fileUrl.StartsWith(downloadRoot, StringComparison.OrdinalIgnoreCase))

            {

                return new EmptyResult();

            }



            System.IO.FileInfo fi = new System.IO.FileInfo(fileUrl);

            if (fi.Exists)

            {

                using (System.IO.FileStream fs = new System.IO.FileStream(fileUrl, System.IO.FileMode.Open))

                {

                    // Reads the whole file into memory and sends it with a PDF content type
                    // whatever the file really is. The name from the request goes into the
                    // attachment header as given.
                    byte[] bytes = new byte[(int)fs.Length];

                    fs.Read(bytes, 0, bytes.Length);

                    fs.Close();



                    Response.Charset = "UTF-8";

                    Response.ContentEncoding = Encoding.GetEncoding("UTF-8");

                    Response.ContentType = "application/pdf";

                    Response.AddHeader("Content-Disposition", "attachment; filename=" + fileName);

                    Response.BinaryWrite(bytes);



                    Response.Flush();

                    // Response.End ends the response here. The EmptyResult below is what a missing
                    // or rejected file gets.
                    Response.End();

                }

            }



            return new EmptyResult();

        }



        /// <summary>

        /// 转PDF

        /// </summary>

        /// <returns></returns>

        public JsonResult InitViewPdfPage()

        {

            // These values come from a successful DocView in the same session. If DocView has not
            // run, ToString on a missing entry throws.
            var dno = Session["DocNo"].ToString();

            var dfile = Session["DocFilePath"].ToString();

            var serviceid = int.Parse(Session["FileBackupServiceId"].ToString());

            var guid = Session["GUID"].ToString();

            var keyword = Session["DKeyWord"].ToString();



            int total;

            float portions = 1.5f;

            // The first call asks for start 1 and end 2 with portions 1.5. GetDocView continues
            // from the num the client sends.
            string pdfs = AuditManageBll.GetPreviewDoc(dno, dfile, serviceid, keyword, guid, 1, 2, portions, out total);

            // isTif is true when .raw appears in the lowercased path at any position after the
            // first character.
            bool isTif = dfile.ToLower().IndexOf(".raw") > 0;



            #region  记录日志

            var operateLog = string.Format("账号为【{0}】的用户预览了文档编号为【{1}】的文件",

                SessionUtils.UserInfo.Account, dno);

            // Each call writes a PreviewDoc operation log that names the account and the document
            // number.
            ActionLogBll.AddOperationLog(SessionUtils.UserInfo.Id, (int)LogMethod.PreviewDoc, operateLog, null, null);

            #endregion



            return Json(new

            {

                success = true,

                dno = dno,

                dfile = dfile,

                serviceid = serviceid,

                guid = guid,

                keyword = keyword,

                total = total,

                pdfs=pdfs,

                isTif

            });

        }



        /// <summary>

        /// 分割读取PDF

        /// </summary>

        /// <returns></returns>

        public JsonResult GetDocView()

        {

            // Without fileServiceId the reply is success=false. Past this check, a missing or
            // non-numeric num or portions makes Parse throw.
            if (!string.IsNullOrEmpty(Request["fileServiceId"]))

            {

                int serviceid = int.Parse(Request["fileServiceId"]);

                string dno = Request["docmentNo"];

                string dfile = Request["docFilePath"];

                string guid = Request["guid"];

                string keyword = Request["keyword"];

                // Shifts num by one and spans two, so num=2 gives start 3 and end 4.
                int start = int.Parse(Request["num"]) + 1;

                int end = start + 1;

                float portions = float.Parse(Request["portions"]);

                

                int total;

                string pdfs = AuditManageBll.GetPreviewDoc(dno, dfile, serviceid, keyword, guid, start, end, portions,out total);

                return Json(new { success = true, total = total, pdfs });

            }



            return Json(new { success = false });

        }

    }
