/*
 * Implements per-connection file transfer commands on top of FileBll. The FileStream on the
 * caller's UserInfo acts as the connection's single open file: creating or opening needs no file
 * open, while uploading or reading data needs one, so a client opens or creates, moves data in
 * chunks, then closes. FileBll.Instance calls take no UserInfo argument; the server sets
 * SessionUtils.UserInfo around each action. Failures return a bare Error with no message.
 */
using GalbeNex.FileBackup.Bll;
using GalbeNex.FileBackup.DTO;
using GalbeNex.FileBackup.Common;
using System;
using System.IO;

namespace GalbeNex.FileBackup.Controllers
{
    public class FileController : BaseController
    {
        [Action(MsgCmd.CreateFile)]
        public ActionResult CreateFile()
        {
            // A missing payload gives null from GetData, which falls through to Error.
            var createFileModel = GetData<CreateFileModel>();
            if (UserInfo.FileStream == null && createFileModel != null)
            {
                // The reply carries the GetFileDataModel from FileBll, or Error when it gives
                // null.
                var getFileDataModel = FileBll.Instance.CreateFile(createFileModel);
                if (getFileDataModel != null)
                {
                    return OK(getFileDataModel);
                }
            }

            return Error();
        }

        [Action(MsgCmd.UploadFileData)]
        public ActionResult UploadFileData()
        {
            var fileDataModel = GetData<FileDataModel>();
            if (UserInfo.FileStream != null && fileDataModel != null)
            {
                var getFileDataModel = FileBll.Instance.UploadFileData(fileDataModel);
                if (getFileDataModel != null)
                {
                    return OK(getFileDataModel);
                }
            }

            return Error();
        }

        [Action(MsgCmd.CloseFile)]
        public ActionResult CloseFile()
        {
            // The close path depends on how the file was opened; OK is returned whether or not a
            // file was open or either path matched.
            if (UserInfo.FileStream != null)
            {
                if (UserInfo.FileOpenType == OpenType.Read)
                {
                    FileBll.Instance.CloseReadFile();
                }
                else if (UserInfo.FileOpenType == OpenType.Upload)
                {
                    FileBll.Instance.CloseUploadFile();
                }
            }

            return OK();
        }

        [Action(MsgCmd.OpenFile)]
        public ActionResult OpenFile()
        {
            // The payload is the file path itself; the reply is the file length that
            // FileBll.OpenFile reports through its out parameter.
            var filePath = GetData<string>();
            if (UserInfo.FileStream == null && !string.IsNullOrEmpty(filePath))
            {
                long length = 0;
                if (FileBll.Instance.OpenFile(filePath, out length))
                {
                    return OK(length);
                }
            }
            return Error();
        }

        [Action(MsgCmd.GetFileData)]
        public ActionResult GetFileData()
        {
            var getFileDataModel = GetData<GetFileDataModel>();
            if (UserInfo.FileStream != null && getFileDataModel != null)
            {
                // Same open-file rule as uploads; the reply is the FileDataModel for the requested
                // range.
                var fileDataModel = FileBll.Instance.GetFileData(getFileDataModel);
                if (fileDataModel != null)
                {
                    return OK(fileDataModel);
                }
            }

            return Error();
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        [Action(MsgCmd.DeleteFile)]
        public ActionResult DeleteFile()
        {
            // Unlike most file commands, deletion by path does not depend on whether a file is
            // open on this connection.
            var filePath = GetData<string>();
            if (!string.IsNullOrEmpty(filePath))
            {
                if (FileBll.Instance.Delete(filePath))
                {
                    return OK();
                }
            }

            return Error();
        }

        /// <summary>
        /// 删除打开的文件
        /// </summary>
        [Action(MsgCmd.DeleteOpenFile)]
        public ActionResult DeleteOpenFile()
        {
            if (UserInfo.FileStream != null)
            {
                // The name is taken before UserInfo.CloseFile is called and the file is deleted
                // only after that call; when nothing is open the reply is still OK.
                var filePath = UserInfo.FileStream.Name;
                UserInfo.CloseFile();
                File.Delete(filePath);
            }

            return OK();
        }

        /// <summary>
        /// 获取本地文件路径
        /// </summary>
        [Action(MsgCmd.GetLocalFilePath)]
        public ActionResult GetLocalFilePath()
        {
            var filePath = GetData<string>();
            if (!string.IsNullOrEmpty(filePath))
            {
                // Maps the client's path to the server's save location through
                // ConfigUtils.GetSaveFilePath and returns that path.
                var localPath = ConfigUtils.GetSaveFilePath(filePath);
                return OK(localPath);
            }
            return Error();
        }

        /// <summary>
        /// 文件是否存在
        /// </summary>
        [Action(MsgCmd.IsExistFile)]
        public ActionResult IsExistFile()
        {
            var filePath = GetData<string>();
            if (!string.IsNullOrEmpty(filePath))
            {
                // Checks the same mapped path, so the answer concerns the server's copy, not the
                // path as the client sent it.
                var localPath = ConfigUtils.GetSaveFilePath(filePath);
                var isExist = File.Exists(localPath);
                return OK(isExist);
            }
            return Error();
        }
    }
}
