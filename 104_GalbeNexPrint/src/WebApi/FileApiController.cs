/*
 * Exposes two Web API actions: one accepts a multipart form upload, saves each file part under a
 * WebApiFile folder beneath the configured document path, copies it to a temp path with
 * ".galbenex" turned into ".pdf", then deletes the saved part; the other returns the configured
 * listening port. Both reply with a ResultModel whose Status is 8000 on success, and the upload
 * uses 8001 for any exception.
 */
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Print.Common;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;

namespace GalbeNex.Print.WebApi
{
    /// <summary>
    /// API接口
    /// </summary>
    public class FileApiController : ApiController
    {
        /// <summary>
        /// 处理上传
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public async System.Threading.Tasks.Task<ResultModel<bool>> UploadFile()
        {
            LogUtils.Debug("调用接口【UploadFile】", true);

            try
            {
                // 检查是否是 multipart/form-data
                if (!Request.Content.IsMimeMultipartContent())
                {
                    // This is thrown inside the try, so the catch below turns it into the 8001
                    // result rather than an HTTP 415 status.
                    throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);
                }

                string rootPath = Path.Combine(ConfigUtils.DocPath, "WebApiFile");
                if (!Directory.Exists(rootPath))
                {
                    Directory.CreateDirectory(rootPath);
                }

                var provider = new MultipartFormDataStreamProvider(rootPath);

                await Request.Content.ReadAsMultipartAsync(provider);

                string pfdFile = string.Empty;
                foreach (MultipartFileData files in provider.FileData)
                {
                    // Quotes are stripped and GetFileName drops any directory part, e.g.
                    // "\"scan.galbenex\"" becomes scan.galbenex.
                    string fileName = Path.GetFileName(files.Headers.ContentDisposition.FileName.Replace("\"", ""));
                    string filePath = files.LocalFileName;

                    pfdFile = ConfigUtils.GetTempFilePath(fileName).Replace(".galbenex", ".pdf");
                    if (!File.Exists(pfdFile))
                    {
                        // An existing file at the target is kept, so a repeat upload with the same
                        // name does not replace it.
                        File.Copy(filePath, pfdFile);
                    }

                    File.Delete(filePath);
                }

                return new ResultModel<bool>
                {
                    Data = true,
                    Msg = "Success",
                    Status = 8000

                };
            }
            catch (Exception ex)
            {
                LogUtils.Debug("接口【UploadFile】，异常信息：" + ex.Message, true);

                return new ResultModel<bool>
                {
                    Data = false,
                    Msg = "数据提交失败",
                    Status = 8001
                };
            }
        }

        /// <summary>
        /// 获取webapi监听的端口，用于客户端调用识别及后续接口调用
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public ResultModel<int> GetWebApiPort()
        { 
            var port = ConfigUtils.WebApiPort;

            return new ResultModel<int>
            {
                Data = port,
                Msg = "Success",
                Status = 8000

            };
        }
    }
}
