/*
 * Offers driver downloads from ~/DownLoad/drive, which has one subfolder per platform type.
 * GetDriveInfo picks the newest installer in the requested folder and stores its on-disk name and
 * its display name in the session. DownLoadDrive reads those session values to send the file, so
 * GetDriveInfo must run first in the same session. GetDriverList returns the subfolder names as
 * the available types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class DownLoadsController : BaseController
    {
        /// <summary>
        /// 获取最新的驱动 
        /// </summary>
        /// <returns></returns>
        public JsonResult GetDriveInfo()
        {
            //type：windows、linux、mac
            var root = Server.MapPath("~/DownLoad/drive");
            var type = Request["Type"];
            // If DownLoadBll returns an empty value, no file is chosen at all and the session is
            // left unchanged.
            string ip = DownLoadBll.GetDriveInfo();
            string downLoadName = string.Empty;
            DirectoryInfo dir = new DirectoryInfo(Path.Combine(root, type));
            if (dir.Exists)
            {
                var files = dir.GetFiles();
                if (files.Length > 0)
                {
                    // Files are scanned newest-first by last write time, and the first .exe, .zip
                    // or .deb wins; extensions are compared in lower case.
                    foreach (FileInfo file in files.OrderByDescending(o => o.LastWriteTimeUtc))
                    {
                        if (file.Extension.ToLower() == ".exe" || file.Extension.ToLower() == ".zip" || file.Extension.ToLower() == ".deb")
                        {
                            if (!string.IsNullOrEmpty(ip))
                            {
                                downLoadName = file.Name;
                                break;
                            }
                        }
                    }
                }
            }
            if (!string.IsNullOrEmpty(downLoadName) && !string.IsNullOrEmpty(ip))
            {
                Session["DefaultName"] = downLoadName;
                Session["DownLoadName"] = downLoadName;
                // DefaultName keeps the real file name for finding it on disk. Only the display
                // name has the 填写IP placeholder replaced by the value from DownLoadBll.
                if (downLoadName.Contains("填写IP"))
                {
                    Session["DownLoadName"] = downLoadName.Replace("填写IP", ip);
                }
            }
            // When nothing was chosen, DownLoadName still holds whatever an earlier call stored in
            // this session, possibly null.
            return Json(new
            {
                DownLoadName = Session["DownLoadName"],
                Ip = ip
            });
        }
        /// <summary>
        /// 获取驱动列表
        /// </summary>
        /// <returns></returns>
        public JsonResult GetDriverList()
        {
            DirectoryInfo root = new DirectoryInfo(Server.MapPath("~/DownLoad/drive"));
            List<string> list = root.GetDirectories().Select(d => d.Name).ToList();

            return Json(list);
        }

        /// <summary>
        /// 下载设备驱动
        /// </summary>
        /// <returns></returns>
        public ActionResult DownLoadDrive()
        {
            var root = Server.MapPath("~/DownLoad/drive");
            var type = Request["type"];
            // Both values come from GetDriveInfo; if it never ran in this session the entries are
            // null and ToString throws.
            var fileName = Session["DownLoadName"].ToString();
            var defaultName = Session["DefaultName"].ToString();
            var filePath = Path.Combine(root, type, defaultName);
            var file = new FileInfo(filePath);
            // The resolved file must lie under the drive root. The root ends with a separator so
            // that a sibling folder such as drive2 does not match the prefix, and the comparison
            // ignores case.
            var fullRoot = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (file.Exists && file.FullName.StartsWith(fullRoot, StringComparison.OrdinalIgnoreCase))
            {
                // The file is read under its real name but offered to the browser under the
                // display name.
                return File(filePath, fileName, "application/octet-stream");
            }
            else
            {
                return new EmptyResult();
            }
        }
    }
}
