/*
 * Turns a JSON OCR command into a queued conversion job, then later returns the recognised text to
 * the file backup server. CommandRecv builds a PendingFile and fills its FilePath through
 * GetFilePath and GetFile. GetFile downloads the source into a "Temp" folder under the application
 * base directory and queues the file on the ABBYY engine. After conversion, UploadTxtFile pushes
 * TargetFilePath to the backup server through SendFile, then reports the stored path through
 * UpdateDocPath. Every server lookup asks the business system for the backup-server list again, so
 * nothing is cached between calls.
 */
using CSR.Logs;
using CSR.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalbeNex.OCR.Bll;
using GalbeNex.FileBackup.Client;

namespace GalbeNex.OCRService
{
    public class CommandBll : BaseBll
    {
        /// <summary>
        /// Shared singleton through which callers reach these methods.
        /// </summary>
        public static CommandBll Instance = new CommandBll();

        /// <summary>
        /// 接收指令
        /// </summary>
        /// <param name="commandStr"></param>
        /// <returns></returns>
        public bool CommandRecv(string commandStr)
        {
            // A command that deserializes to null makes the method return false without fetching
            // anything.
            var command = JsonUtils.Deserialize<OCRConvertCommand>(commandStr);
            if (command != null)
            {
                // 获取文件
                var file = new PendingFile { DocId = command.DocId, FileBackupServerId = command.BackupServiceId, FileNo = command.FileNo, FilePath = GetFilePath(command), IsHorizontal = command.IsHorizontal };
                // An empty path means the server id was not listed or the download failed, so
                // nothing is queued.
                if (!string.IsNullOrEmpty(file.FilePath))
                {
                    // 转换
                    ABBYYOCRService.Instance.Engine.AddItem(file);
                    // True only means the file was queued; conversion happens later, outside this
                    // method.
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取本地文件
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public string GetFilePath(OCRConvertCommand command)
        {
            string filePath = string.Empty;
            // A file is fetched only when the command's backup service is in the list returned by
            // the business system. Otherwise, or when no list comes back, the path stays empty.
            if (Get<List<ServiceInfoModel>>(ConfigUtils.GetBusinessUrl("GetFileBackUpServices"), ServiceType.FileBackup)?.SingleOrDefault(s => s.Id == command.BackupServiceId) != null)
            {
                // With an empty guid, the local copy keeps originFilePath as its relative name
                // under the "Temp" folder.
                GetFile(command.FileNo, command.OriginFilePath, command.BackupServiceId, string.Empty, "Temp", out filePath);
            }

            return filePath;
        }

        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="docmentNo">文件编号</param>
        /// <param name="originFilePath">原始文件路径（下载文件使用）</param>
        /// <param name="fileServiceId">文件服务器Id（下载文件使用）</param>
        /// <param name="guid">处理后文件唯一Id（下载文件使用）</param>
        /// <param name="directory">本地目录</param>
        /// <param name="filePath">本地文件路径</param>
        /// <returns></returns>
        public bool GetFile(string docmentNo, string originFilePath, int fileServiceId, string guid,string directory, out string filePath)
        {
            filePath = string.Empty;
            try
            {
                var fileDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, directory);
                if (!Directory.Exists(fileDirectory))
                {
                    Directory.CreateDirectory(fileDirectory);
                }
                FileInfo fileInfo;
                // With a guid, the local name is the guid plus the original extension, e.g. guid
                // "g1" and "a/b.pdf" give "g1.pdf".
                if (!string.IsNullOrEmpty(guid))
                {
                    // If originFilePath has no '.', LastIndexOf returns -1 and Substring throws,
                    // so the catch block returns false with an empty path.
                    var extension = originFilePath.Substring(originFilePath.LastIndexOf('.'));
                    var fileName = guid + extension;
                    filePath = Path.Combine(fileDirectory, fileName);
                }
                else
                {
                    filePath = Path.Combine(fileDirectory, originFilePath);

                }
                // Appending the separator stops a sibling folder from passing the prefix test,
                // e.g. "…\Temp2\x" does not start with "…\Temp\".
                var basePath = Path.GetFullPath(fileDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                var fullPath = Path.GetFullPath(filePath);
                // Rejects any name that resolves outside the directory. For example, "..\x.pdf"
                // normalises to the base directory's parent and fails, and a rooted originFilePath
                // replaces the directory in Path.Combine and fails too.
                if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                {
                    LogUtils.Debug(string.Format("文件路径无效：{0}", originFilePath), true);
                    filePath = string.Empty;
                    return false;
                }
                filePath = fullPath;
                fileInfo = new FileInfo(filePath);
                // originFilePath may contain subfolders, so the file's own parent directory is
                // created as well.
                if (!Directory.Exists(fileInfo.DirectoryName))
                {
                    Directory.CreateDirectory(fileInfo.DirectoryName);
                }
                // A file already present locally is reused without downloading it again.
                if (File.Exists(filePath))
                {
                    return true;
                }
                using (FileClient client = new FileClient(ConfigUtils.DesKey))
                {
                    // An id that is not in the list leaves fileServer null, and the next line's
                    // dereference ends in the catch block.
                    var fileServer = Get<List<ServiceInfoModel>>(ConfigUtils.GetBusinessUrl("GetFileBackUpServices"), ServiceType.FileBackup).SingleOrDefault(s => s.Id == fileServiceId);
                    // A backup server whose serial number matches this service's is reached
                    // through loopback instead of its listed address.
                    if (fileServer.SerialNumber == ConfigUtils.SerialNumber)
                    {
                        fileServer.IpAddress = "127.0.0.1";
                    }
                    // IpAddress may hold several ';'-separated addresses, all handed to Connect as
                    // candidates.
                    if (client.Connect(fileServer.IpAddress.Split(';'), fileServer.Port, 5000))
                    {
                        if (client.GetFile(originFilePath, filePath, null))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Debug("【】获取文件出错】", ex, true);
            }
            // Every path that does not return true leaves filePath empty.
            filePath = string.Empty;
            return false;
        }

        /// <summary>
        /// 更新文本文件
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public bool UploadTxtFile(PendingFile file)
        {
            // Also catches exceptions thrown inside UpdateDocPath, so any failure yields false.
            try
            {
                var filePath = string.Empty;
                // 上传到文件服务器
                if (SendFile(file, out filePath))
                {
                    // 通知业务系统
                    return UpdateDocPath(file, filePath);
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("UploadTxtFile", ex, true);
            }
            return false;
        }

        /// <summary>
        /// 上传文件到文件服务器
        /// </summary>
        /// <param name="file"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private bool SendFile(PendingFile file, out string filePath)
        {
            filePath = string.Empty;
            try
            {
                // Precondition: the conversion output must already exist at TargetFilePath.
                if (!File.Exists(file.TargetFilePath))
                {
                    LogUtils.Debug(string.Format("文件不存在：{0}", file.FileNo),true);
                    return false;
                }
                using (FileClient client = new FileClient(ConfigUtils.DesKey))
                {
                    var fileServer = Get<List<ServiceInfoModel>>(ConfigUtils.GetBusinessUrl("GetFileBackUpServices"), ServiceType.FileBackup).SingleOrDefault(s => s.Id == file.FileBackupServerId);
                    // The remote path splits FileNo into 4-, 2- and 2-character folders, e.g.
                    // "ABCDEFGH9" gives "ABCD/EF/GH/ABCDEFGH9.txt". FileNo needs at least 8
                    // characters, otherwise Substring throws and the method returns false.
                    filePath = string.Format("{0}/{1}/{2}/{3}.txt", file.FileNo.Substring(0, 4), file.FileNo.Substring(4, 2), file.FileNo.Substring(6, 2), file.FileNo);
                    if (fileServer != null)
                    {
                        string ip = string.Empty;
                        if (fileServer.SerialNumber == ConfigUtils.SerialNumber)
                        {
                            ip = "127.0.0.1";
                        }
                        else
                        {
                             // Here the address is chosen from IpAddress by
                             // ConfigUtils.GetUseableIp, unlike GetFile, which passes every split
                             // address.
                             ip = ConfigUtils.GetUseableIp(fileServer.IpAddress);
                        }
                      
                        if (client.Connect(ip, fileServer.Port, 5000))
                        {
                            if (client.SendFile(file.TargetFilePath, filePath, null))
                            {
                                // The local text file is removed after a successful send unless
                                // the configuration says to retain it. A failed delete is ignored
                                // and still counts as success.
                                if (!ConfigUtils.IsRetainFile)
                                {
                                    try
                                    {
                                        File.Delete(file.TargetFilePath);
                                    }
                                    catch { }
                                }
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Debug("【】发送文件出错】", ex, true);
            }
            return false;
        }

        /// <summary>
        /// 更新文档路径
        /// </summary>
        /// <param name="file"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private bool UpdateDocPath(PendingFile file, string filePath)
        {
           // The update carries the document's own FileBackupServiceId as returned by GetDocPath,
           // not the PendingFile's FileBackupServerId.
           var document = Get<DocumentModel>(ConfigUtils.GetBusinessUrl("GetDocPath"), file.DocId);
           DocumentSdkUpdatePathModel docUpdate = new DocumentSdkUpdatePathModel();
           docUpdate.Id = file.DocId;
           docUpdate.FileServiceId = document.FileBackupServiceId;
           docUpdate.TxtFilePath = filePath;
           // The result is the boolean the business system returns for the update.
           return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateDocPath"), docUpdate);
        }
    }
}
