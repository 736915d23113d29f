/*
 * Lists and serves help documents under ~/HelpDoc, where the admin subfolder is open only to users
 * whose role type is 1. GetFile lists one folder's files newest-first, and DownLoadDoc streams one
 * file as an attachment. GetContent asks CommonUtils to convert a PDF to SWF. IsInHelpDoc and
 * IsInAdminDoc resolve a path to its full form and test whether it lies inside the HelpDoc root or
 * the admin folder. Listing and download both apply these two checks before reading from disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class HelpDocController : BaseController
    {
        /// <summary>
        /// 获取文档列表
        /// </summary>
        /// <returns></returns>
        public JsonResult GetFile()
        {
            var type = Request["type"];
            DirectoryInfo root = new DirectoryInfo(Server.MapPath("~/HelpDoc/" + type));
            List<string> fileNameList = new List<string>();
            // Users with a role type other than 1 get an empty list for the admin folder or
            // anything below it.
            if (UserBll.Instance.GetRoleType() != 1 && IsInAdminDoc(root.FullName))
            {
                return Json(fileNameList);
            }
            // A type that resolves outside HelpDoc, for example by climbing with .., also gets an
            // empty list.
            if (!IsInHelpDoc(root.FullName))
            {
                return Json(fileNameList);
            }
            // Newest first by creation time; only files are listed, not subfolders.
            foreach (FileInfo item in root.GetFiles().OrderByDescending(item => item.CreationTime))
            {
                fileNameList.Add(item.Name);
            }
            return Json(fileNameList);
        }
        /// <summary>
        /// 下载文件接口
        /// </summary>
        /// <returns></returns>
        public ActionResult DownLoadDoc()
        {
            // name is a path relative to HelpDoc and may include a subfolder; admin/guide.pdf, for
            // example, also needs role type 1.
            var fileNeme = Request["name"];
            var filePath = Server.MapPath("~/HelpDoc/" + fileNeme);
            var file = new FileInfo(filePath);
            if (file.Exists && IsInHelpDoc(file.FullName) && (UserBll.Instance.GetRoleType() == 1 || !IsInAdminDoc(file.FullName)))
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    // The file is read fully into memory and then ended with Response.End, so the
                    // EmptyResult below only applies when the file is missing or a check fails.
                    byte[] bytes = new byte[(int)fs.Length];
                    fs.Read(bytes, 0, bytes.Length);
                    fs.Close();
                    Response.Charset = "UTF-8";
                    Response.ContentEncoding = System.Text.Encoding.GetEncoding("UTF-8");
                    //指定返回的是一个不能被客户端读取的流，必须被下载 ;
                    Response.ContentType = "application/octet-stream";
                    //把文件流发送到客户端  
                    Response.AddHeader("Content-Disposition", "attachment; filename=" + fileNeme);
                    Response.BinaryWrite(bytes);
                    Response.Flush();
                    Response.End();
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// 获取pdf文档（待定）
        /// </summary>
        /// <returns></returns>
        public JsonResult GetContent()
        {
            // Makes sure /upload/pdf exists before a conversion is requested.
            CreateDiruploadpdf();
            var name = Request["name"];
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
          
            string srcPDFPath = "/HelpDoc/" + name;
            // Every occurrence of "pdf" in the name is replaced, so pdfguide.pdf becomes
            // swfguide.swf.
            string destSWFPath = "/upload/swf/" + name.Replace("pdf", "swf");
            bool f = CommonUtils.PDF2SWF(srcPDFPath, destSWFPath);
            // The reply carries the conversion result flag, the SWF path and the original name.
            return Json(new
                   {
                       file = f,
                       swf = destSWFPath,
                       path = name
                   });
        }

        private bool IsInHelpDoc(string fullPath)
        {
            // Trailing separators are trimmed from both paths. The root then matches itself by
            // equality, and anything below it must start with the root plus one separator, so a
            // sibling such as HelpDocOld does not pass.
            var baseDir = Path.GetFullPath(Server.MapPath("~/HelpDoc/")).TrimEnd(Path.DirectorySeparatorChar);
            var target = Path.GetFullPath(fullPath).TrimEnd(Path.DirectorySeparatorChar);
            return string.Equals(target, baseDir, StringComparison.OrdinalIgnoreCase)
                || target.StartsWith(baseDir + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }

        private bool IsInAdminDoc(string fullPath)
        {
            // The same test as IsInHelpDoc, made against the admin subfolder.
            var adminDir = Path.GetFullPath(Server.MapPath("~/HelpDoc/admin")).TrimEnd(Path.DirectorySeparatorChar);
            var target = Path.GetFullPath(fullPath).TrimEnd(Path.DirectorySeparatorChar);
            return string.Equals(target, adminDir, StringComparison.OrdinalIgnoreCase)
                || target.StartsWith(adminDir + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 创建pdf 转 swf 的原文件夹路径
        /// </summary>
        public void CreateDiruploadpdf()
        {
            // Creates the folder when it is absent; an existing folder is left as it is.
            if ((!System.IO.Directory.Exists(Server.MapPath("//upload//pdf"))))
            {
                System.IO.Directory.CreateDirectory(Server.MapPath("//upload//pdf"));
            }
        }

    }
}
