/*
 * Drives web printing from the browser. GetPowers decides whether the user may print and which
 * output types to offer. UploadFile stores the document in chunks under the application's
 * upload\WebPrint folder and returns its stored name. UploadFileToService sends that file to a
 * print service, which converts Word files to PDF or reads PDF information and reports the page
 * count. The project, printer, validation and submit actions then pass the user's choices to
 * UpFileBll, with session state tying the chunks of one upload together.
 */
using GalbeNex.Web.Bll;
using GalbeNex.Web.ViewModels;
using CSR.Common;
using CSR.Logs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using CSR.Web.Mvc;
using CSR.Web;
using GalbeNex.Web.Common;
using GalbeNex.Business.Enums;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class UpFileController : BaseController
    {
        /// <summary>
        /// 获取登录用户输出设备权限 For TORTALIN 3308
        /// </summary>
        /// <returns></returns>
        public JsonResult GetPowers()
        {
            List<VMKeyValuePair> deviceOutputAideds = new List<VMKeyValuePair>();
            int userId = SessionUtils.UserInfo.Id;
            // A user whose print privilege is AllForbidden gets an empty response and no output
            // list.
            if (!GetPrintAuth(userId))
            {
                return null;
            }
            int colorOutput = GetColorAuth(userId);
            int outputType = GetPrintOutputType();

            // Auto offers both color and grayscale printers, while any other type offers only
            // itself. Labels use the "zh" text regardless of the session language.
            if (outputType == (int)GalbeNex.Business.Enums.PrintOutputType.Auto)
            {
                deviceOutputAideds.Add(new VMKeyValuePair { Key = (int)GalbeNex.Business.Enums.PrintOutputType.ColorPrinter, Value = GalbeNex.Business.Enums.PrintOutputType.ColorPrinter.GetText("zh") });
                deviceOutputAideds.Add(new VMKeyValuePair { Key = (int)GalbeNex.Business.Enums.PrintOutputType.GrayScalePrinter, Value = GalbeNex.Business.Enums.PrintOutputType.GrayScalePrinter.GetText("zh") });
            }
            else
            {
                deviceOutputAideds.Add(new VMKeyValuePair { Key = outputType, Value = ((GalbeNex.Business.Enums.PrintOutputType)outputType).GetText("zh") });
            }

            // result carries the color authorization value from UpFileBll unchanged.
            return Json(new { result=colorOutput, outputs= deviceOutputAideds });
        }

        /// <summary>
        /// 获取打印授权 For TORTALIN 3308
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool GetPrintAuth(int id)
        {
            // Any privilege other than AllForbidden counts as allowed to print.
            return UpFileBll.GetPrintAuth(id) != (int)GalbeNex.Business.Enums.PrintPrivilege.AllForbidden;
        }

        /// <summary>
        /// 获取彩打授权
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int GetColorAuth(int id)
        {
            return UpFileBll.GetColorAuth(id);
        }

        /// <summary>
        /// 获取输出类型 For TORTALIN 3308
        /// </summary>
        /// <returns></returns>
        public int GetPrintOutputType()
        {
            return UpFileBll.GetPrintOutputType();
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <returns></returns>
        public JsonResult UploadFile()
        {
            try
            {
                // chunk is the index of the uploaded piece; a missing or non-numeric value throws,
                // is caught below and returns result false.
                int chunk = int.Parse(Request["chunk"]);
                string filename = Request["name"];
                if (string.IsNullOrEmpty(filename))
                {
                    return Json(new { result = false, data = "" });
                }
                // Rejects names without a dot and names whose only dot is the first character,
                // such as ".pdf", since there is no base name before the extension.
                if (filename.LastIndexOf('.') <= 0)
                {
                    return Json(new { result = false, data = "" });
                }
                var session = System.Web.HttpContext.Current.Session;
                // Chunk 0, or a session with no stored number, starts a new document number. Later
                // chunks reuse the session's number so they land in the same file, and the number
                // is written back to the session each time.
                string uploadfile = (chunk == 0 || session["WebPrintUploadDocNo"] == null) ? CreateDocNo() : (string)session["WebPrintUploadDocNo"];
                session["WebPrintUploadDocNo"] = uploadfile;
                // The check uses lower case but the stored name keeps the original case:
                // "Report.PDF" passes and is saved as the document number plus ".PDF".
                string filetype = filename.Substring(filename.LastIndexOf('.'));
                string lowerType = filetype.ToLower();
                if (lowerType != ".doc" && lowerType != ".docx" && lowerType != ".pdf")
                {
                    return Json(new { result = false, data = "" });
                }
                // The client's file name contributes only its extension; the stored name is built
                // from the document number.
                string filepath = GetUploadDocPath() + uploadfile + filetype;

                if (Context.Request.Files.Count > 0)
                {
                    for (int i = 0; i < Request.Files.Count; i++)
                    {
                        HttpPostedFile file = Request.Files[i];
                        int length = (int)file.InputStream.Length;
                        byte[] bytes = new byte[length];
                        file.InputStream.Read(bytes, 0, length);
                        // Chunk 0 creates or truncates the file and later chunks append to it, so
                        // chunk 0 must come first and the rest in order.
                        using (FileStream fs = new FileStream(filepath, chunk == 0 ? FileMode.Create : FileMode.Append))
                        {
                            fs.Write(bytes, 0, length);
                        }
                    }
                }
                // data is the stored file name relative to the upload folder, the form
                // UploadFileToService expects in fileName.
                return Json(new { result = true, data = uploadfile + filetype });
            }
            catch (Exception ex)
            {
                // Any failure while parsing, checking or writing is logged and reported as result
                // false with empty data.
                LogUtils.Error("Web打印，文件上传失败", ex, true);
                return Json(new { result = false, data = "" });
            }
        }

        /// <summary>
        /// 获取上传文档的地主
        /// </summary>
        /// <returns></returns>
        public string GetUploadDocPath()
        {
            string baseDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
            // 0x5c is the backslash; one is appended only when the base directory does not already
            // end with it, so the separator is not doubled.
            if (baseDirectory[baseDirectory.Length - 1] != 0x5c)
            {
                baseDirectory += "\\";  //加上\
            }
            baseDirectory += "upload\\WebPrint\\";
            // The folder is created on first use, so callers can write to the returned path
            // directly.
            if (!System.IO.Directory.Exists(baseDirectory))
            {
                System.IO.Directory.CreateDirectory(baseDirectory);
            }
            return baseDirectory;
        }

        /// <summary>
        /// 获取文档编号
        /// </summary>
        /// <returns></returns>
        public string CreateDocNo()
        {
            return UpFileBll.CreateDocNo();
        }

        /// <summary>
        /// 上传文档到打印服务器
        /// </summary>
        /// <returns></returns>
        public JsonResult UploadFileToService()
        {
            string fileName = Request["fileName"];
            int sID = 0;
            int.TryParse(Request["serID"], out sID);
            string uploadDir = GetUploadDocPath();
            string filePath = uploadDir + fileName;
            // GetFullPath resolves segments such as "..", so a fileName like "..\\other.pdf"
            // resolves outside the upload folder and fails the prefix comparison, returning an
            // empty response.
            if (string.IsNullOrEmpty(fileName)
                || !Path.GetFullPath(filePath).StartsWith(Path.GetFullPath(uploadDir), StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            var serviceList = GetPrintServiceList();
            if (serviceList == null)
            {
                return null;
            }
            if (serviceList.Count <= 0)
            {
                return null;
            }
            WebPrintClient client = new WebPrintClient();
            bool hasConnected = false;
            // A positive serID connects only to that service; if it is not in the user's list, no
            // connection is tried and the action returns empty.
            if (sID > 0)
            {
                var service = serviceList.Find(item => item.Id == sID);
                if (service != null)
                {
                    hasConnected = client.Connect(service.IpAddress.Split(';'), service.Port, 3000);
                }
            }
            else
            {
                foreach (var item in serviceList)
                {
                    // The service registered with this server's own serial number is reached
                    // through the loopback address instead of its stored addresses.
                    if (item.SerialNumber == ConfigUtils.SerialNumber)
                    {
                        item.IpAddress = "127.0.0.1";
                    }
                    // IpAddress may hold several semicolon-separated addresses, all passed to
                    // Connect. The first service that connects is used, and its id is kept for the
                    // result.
                    hasConnected = client.Connect(item.IpAddress.Split(';'), item.Port, 3000);
                    if (hasConnected)
                    {
                        sID = item.Id;
                        break;
                    }
                }
            }
            if (!hasConnected)
            {
                return null;
            }

            if (!client.SendFile(filePath, fileName))
            {
                return null;
            }
            // The type is taken from the last dot of fileName in lower case. Word files are
            // converted to PDF on the service, while PDFs are only inspected and get DocName set
            // to the uploaded name.
            string fileType = fileName.Substring(fileName.LastIndexOf('.')).ToLower();
            WordOrPdfInfo result = new WordOrPdfInfo();
            if (fileType == ".doc" || fileType == ".docx")
            {
                result = client.WordToPdf(fileName);
            }
            if (fileType == ".pdf")
            {
                result = client.GetPdfInfo(fileName);
                result.DocName = fileName;
            }
            result.ServiceId = sID;
            // Only a result reporting at least one page is returned; otherwise the caller gets an
            // empty response.
            if (result.PageCount > 0)
            {
                return Json(result);
            }
            return null;
        }

        /// <summary>
        /// 获取打印服务器列表 For TORTALIN 3308
        /// </summary>
        /// <returns></returns>
        public JsonResult GetPrintServiceLt()
        {
            var list = GetPrintServiceList();
            if (list != null)
            {
                return Json(list);
            }
            return null;
        }

        public List<VMPrintService> GetPrintServiceList()
        {
            int userId = SessionUtils.UserInfo.Id;
            // The user id and the client's address are passed together to UpFileBll, which returns
            // the service list for this request.
            string ip = System.Web.HttpContext.Current.Request.UserHostAddress;
            return UpFileBll.GetPrintServiceList(new VMKeyValuePair() { Key = userId, Value = ip });
        }

        /// <summary>
        /// 获取用户权限内可选项目
        /// </summary>
        /// <returns></returns>
        public JsonResult GetProjectList()
        {
            var list = UpFileBll.GetProjectList(SessionUtils.UserInfo.Id);
            if (list != null)
            {
                return Json(list);
            }
            return null;
        }

        /// <summary>
        /// 获取打印机
        /// </summary>
        /// <returns></returns>
        public JsonResult GetPrinterList()
        {
            int projectId = 0;
            int.TryParse(Request["pid"], out projectId);
            if (projectId <= 0)
            {
                return null;
            }
            // Here Key is the user id and Value the project id, the reverse of the pairs built for
            // project deletion and configuration updates.
            var item = new VMKeyValueInt()
            {
                Key = SessionUtils.UserInfo.Id,
                Value = projectId
            };
            return Json(UpFileBll.GetPrinterList(item));
        }

        /// <summary>
        /// 检查页数合法性
        /// </summary>
        /// <returns></returns>
        public JsonResult IsPrintValidate()
        {
            var param = JsonUtils.Deserialize<PrintVerificationInfo>(Request["Key"]);
            if (param == null)
            {
                return null;
            }
            // UserId is overwritten with the session user after deserialization, so validation
            // runs for the logged-in user whatever UserId the JSON carried.
            param.UserId = SessionUtils.UserInfo.Id;
            return Json(UpFileBll.IsPrintValidate(param));
        }

        /// <summary>
        /// 提交打印任务
        /// </summary>
        /// <returns></returns>
        public JsonResult SubmitPrintDoc()
        {
            var submitInfo = JsonUtils.Deserialize<SubmitDocumentParam>(Request["Key"]);
            // UserId is likewise taken from the session, while the document parameters come from
            // the "Key" JSON.
            submitInfo.UserId = SessionUtils.UserInfo.Id;
            return Json(UpFileBll.SubmitPrintDoc(submitInfo));
        }
    }
}
