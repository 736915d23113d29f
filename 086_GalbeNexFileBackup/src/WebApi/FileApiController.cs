/*
 * Exposes two HTTP endpoints around the transfer folder from ConfigUtils.TransferFilesPath.
 * UploadFile reads a multipart form into that folder and checks the form fields with
 * ApiCommon.VerificationToken. On success it copies the first uploaded file into a path chosen by
 * the KeepTime field and returns a URL built by ApiCommon.CreateURL. GetFileFromWebApi streams a
 * file back as an attachment, but only when the file exists and lies under that same folder.
 */
using GalbeNex.Business.DTO;
using GalbeNex.FileBackup.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;

namespace GalbeNex.FileBackup.WebApi
{
    public class FileApiController : ApiController
    {
        [HttpPost]
        public async Task<ResultModel<string>> UploadFile()
        {
            CSR.Logs.LogUtils.Debug("调用接口【UploadFile】", true);
            // Declared outside the try so the catch can delete temporary files the provider has
            // already written; it stays null if the failure happens before the provider is
            // created.
            MultipartFormDataStreamProvider streamProvider = null;
            try
            {
                //检查是否是multipart/form-data 
                if (!Request.Content.IsMimeMultipartContent())
                {
                    // This is thrown inside the try, so the general catch turns it into a status
                    // 8001 result rather than an HTTP 415 response.
                    throw new HttpResponseException(HttpStatusCode.UnsupportedMediaType);
                }

                //远程服务器上上传文件的文件夹目录  
                string tempPath = ConfigUtils.TransferFilesPath;

                // The provider writes each uploaded part into this folder, so it must exist before
                // the multipart content is read.
                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }
                //初始化为 MultipartFormDatastreamProvider 的新实例  
                streamProvider = new MultipartFormDataStreamProvider(tempPath);

                //读取 MIME 多部分内容 
                await Request.Content.ReadAsMultipartAsync(streamProvider);

                Dictionary<string, object> submitValueDict = new Dictionary<string, object>();
                // Only the first value of each form key is kept, and AllKeys lists each key once,
                // so Add never sees a duplicate key.
                foreach (string key in streamProvider.FormData.AllKeys)
                {
                    string[] values = streamProvider.FormData.GetValues(key);
                    submitValueDict.Add(key, values[0]);
                }

                if (ApiCommon.VerificationToken(submitValueDict))
                {
                    //文件保存目录路径  
                    string keepTimeType = "Short";
                    if (submitValueDict.ContainsKey("KeepTime"))
                    {
                        int keepDays = 0;
                        // If parsing fails, keepDays stays 0 and is still passed on;
                        // GetFolderName's out value replaces "Short", so "Short" only applies when
                        // KeepTime is absent.
                        int.TryParse(submitValueDict["KeepTime"].ToString(), out keepDays);
                        ApiCommon.GetFolderName(keepDays, out keepTimeType);
                    }
                    string result = string.Empty;
                    // Only the first uploaded file is handled, because the loop breaks after one
                    // pass.
                    foreach (var v in streamProvider.FileData)
                    {
                        string orfilename = v.Headers.ContentDisposition.FileName.Replace("\"", "");
                        string name = v.LocalFileName;
                        result = ConfigUtils.GetTransFilePath(orfilename, keepTimeType);
                        // An existing target file is kept as it is, the returned URL points to
                        // that file, and the temporary copy is deleted either way.
                        if (!File.Exists(result))
                        {
                            File.Copy(name, result);
                        }
                        File.Delete(name);
                        break;
                    }

                    // If no file was uploaded, result is still an empty string at this point and
                    // is passed to CreateURL unchanged.
                    result = ApiCommon.CreateURL(result);

                    CSR.Logs.LogUtils.Debug("接口【UploadFile】返回成功，URL地址：" + result, true);
                    return new ResultModel<string>()
                    {
                        Data = result,
                        Msg = "Success",
                        Status = 8000
                    };
                }
                else
                {
                    // When the token check fails, the uploaded temporary files are deleted before
                    // returning.
                    foreach (var v in streamProvider.FileData)
                    {
                        File.Delete(v.LocalFileName);
                    }
                    return new ResultModel<string>()
                    {
                        Data = "",
                        Msg = "HTTP请求不合法",
                        Status = 8001
                    };

                }
            }
            catch (Exception e)
            {
                CSR.Logs.LogUtils.Debug("接口【UploadFile】，异常信息：" + e.Message, true);
                if (streamProvider != null)
                {
                    foreach (var v in streamProvider.FileData)
                    {
                        File.Delete(v.LocalFileName);
                    }
                }
                return new ResultModel<string>()
                {
                    Data = "",
                    Msg = "数据提交失败",
                    Status = 8001,
                };
            }
        }

        [HttpGet]
        public IHttpActionResult GetFileFromWebApi(string filePath)
        {
            var response = new HttpResponseMessage(HttpStatusCode.OK);
            // Both paths are made absolute and compared by ordinal prefix. A missing file or a
            // path outside the transfer folder gets a text message with status 200, not an error
            // code.
            if (!File.Exists(filePath) || !Path.GetFullPath(filePath).StartsWith(Path.GetFullPath(ConfigUtils.TransferFilesPath), StringComparison.Ordinal))
            {
                response.Content = new StringContent("非常抱歉，文件已过期！", System.Text.Encoding.UTF8);
            }
            else
            {
                var stream = File.OpenRead(filePath);
                // The open file stream is handed to StreamContent, which disposes it together with
                // the response.
                response.Content = new StreamContent(stream);
                response.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                response.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment")
                {
                    FileName = HttpUtility.UrlEncode(Path.GetFileName(filePath))
                };
            }
            return ResponseMessage(response);
        }
    }
}
