/*
 * Moves files between client and server in fixed 7168-byte chunks. One open FileStream per session
 * is held on SessionUtils.UserInfo, so a session handles one transfer at a time. Uploads run
 * CreateFile, then UploadFileData per chunk, then CloseUploadFile; downloads run OpenFile, then
 * GetFileData per chunk, then CloseReadFile. An upload is written into a continue file pre-sized
 * to the full length: closing early saves the byte position in an index file, so a later
 * CreateFile for the same path resumes there, and a finished upload is moved to the temp file
 * path. Paths are first checked to resolve inside the configured base folder.
 */
namespace GalbeNex.Print.Bll
{
    using CSR.Logs;
    using GalbeNex.Print.Common;
    using GalbeNex.Print.DTO;
    using System;
    using System.IO;

    /// <summary>
    /// 流传输
    /// </summary>
    public class FileBll : BaseBll
    {
        /// <summary>
        /// Shared instance; the constructor is public, so callers may also create their own.
        /// </summary>
        public static readonly FileBll Instance = new FileBll();

        public FileBll()
        {
        }

        /// <summary>
        /// Guards the entry points that take a path against paths that resolve outside the base
        /// folder, for example through ".." segments.
        /// </summary>
        private static bool IsInBaseFolder(string filePath)
        {
            try
            {
                string basePath = ConfigUtils.GetPath(string.Empty);
                // The root gets exactly one trailing separator, so a sibling such as "C:\data2\x"
                // does not pass as inside "C:\data"; when the configured base comes back null or
                // empty, the working directory is used instead.
                string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath)
                    .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string full = Path.GetFullPath(ConfigUtils.GetPath(filePath));
                // The prefix comparison ignores case. A path equal to the root itself lacks the
                // trailing separator and so fails.
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Any error while resolving the paths, such as illegal characters, counts as
                // outside.
                return false;
            }
        }

        /// <summary>
        /// Treats a temp file whose size equals the declared length as an already finished upload.
        /// It answers with Index equal to that length, so the client has nothing left to send. On
        /// any other size it returns false and leaves getFileModel untouched.
        /// </summary>
        private bool ExistFile(string tempFile, long length, ref GetFileDataModel getFileModel)
        {
            bool result = false;
            if (File.Exists(tempFile))
            {
                FileInfo fileInfo = new FileInfo(tempFile);
                if (fileInfo.Length == length)
                {
                    getFileModel = new GetFileDataModel();
                    getFileModel.DataSize = 7168;
                    getFileModel.Index = fileInfo.Length;
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Tries to resume an interrupted upload from its continue file and index file. Both must
        /// exist, the continue file must have the declared length (CreateFile pre-sizes it), and
        /// the saved position must parse and not exceed that length. Otherwise both files are
        /// deleted and false lets CreateFile start over.
        /// </summary>
        private bool GetContinueFile(CreateFileModel createFileModel, ref GetFileDataModel getFileModel)
        {
            bool result = false;
            long currentPosition = 0L;
            FileStream fileStream = null;
            string tempFile = ConfigUtils.GetTempFilePath(createFileModel.FilePath);
            string continueFile = ConfigUtils.GetContinueFilePath(createFileModel.FilePath);
            string indexFile = ConfigUtils.GetIndexFilePath(createFileModel.FilePath);
            if (File.Exists(continueFile) && File.Exists(indexFile))
            {
                FileInfo fi = new FileInfo(continueFile);
                string indexStr = File.ReadAllText(indexFile, System.Text.Encoding.UTF8);
                if (fi.Length == createFileModel.FileLength && long.TryParse(indexStr, out currentPosition) && currentPosition <= createFileModel.FileLength)
                {
                    // A saved position equal to the length means every byte arrived before the
                    // last close, so the upload is finalized here without opening a stream.
                    if(currentPosition == createFileModel.FileLength)
                    {
                        if(File.Exists(tempFile))
                        {
                            File.Delete(tempFile);
                        }
                        File.Move(continueFile, tempFile);
                        File.Delete(indexFile);
                        getFileModel = new GetFileDataModel();
                        getFileModel.DataSize = 7168;
                        getFileModel.Index = currentPosition;
                        result = true;
                    }
                    else
                    {
                        var userInfo = SessionUtils.UserInfo;
                        // File.OpenWrite keeps existing content, so bytes before the saved
                        // position survive; the stream is registered on the session the same way
                        // CreateFile registers a new upload.
                        fileStream = File.OpenWrite(continueFile);
                        userInfo.FileStream = fileStream;
                        userInfo.FileLength = createFileModel.FileLength;
                        userInfo.FilePath = createFileModel.FilePath;
                        userInfo.FileOpenType = OpenType.Write;

                        // Example: a declared length of 20000 and an index file holding "14336"
                        // seek to 14336 and return Index 14336, so the client sends the remaining
                        // 5664 bytes.
                        fileStream.Seek(currentPosition, SeekOrigin.Begin);
                        getFileModel = new GetFileDataModel();
                        getFileModel.DataSize = 7168;
                        getFileModel.Index = currentPosition;
                        result = true;
                    }
                }
                else
                {
                    File.Delete(continueFile);
                    File.Delete(indexFile);
                }
            }
            return result;
        }

        /// <summary>
        /// 申请创建文件
        /// </summary>
        /// <param name="createFileModel"></param>
        public GetFileDataModel CreateFile(CreateFileModel createFileModel)
        {
            GetFileDataModel result = null;
            UserInfo userInfo = SessionUtils.UserInfo;
            // Returns null when the model is null, a transfer is already open on this session, or
            // the path falls outside the base folder.
            if (createFileModel != null && userInfo.FileStream == null && IsInBaseFolder(createFileModel.FilePath))
            {
                LogUtils.Debug("【CreateFile】" + createFileModel.FilePath, true);
                string tempFile = ConfigUtils.GetTempFilePath(createFileModel.FilePath);
                string continueFile = ConfigUtils.GetContinueFilePath(createFileModel.FilePath);
                // Both the temp and continue locations get their directories created, since either
                // may be written below.
                string dir = Path.GetDirectoryName(tempFile);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                dir = Path.GetDirectoryName(continueFile);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                // Order matters: a finished temp file wins, then a resumable continue file, and a
                // new upload starts only when both fail. Each helper fills result only when it
                // returns true.
                if(!ExistFile(tempFile, createFileModel.FileLength, ref result) && !GetContinueFile(createFileModel, ref result))
                {
                    FileStream fileStream = File.Create(continueFile);
                    try
                    {
                        // Pre-sizing reserves the full length up front, and GetContinueFile relies
                        // on this size to accept a resume.
                        fileStream.SetLength(createFileModel.FileLength);
                    }
                    catch(Exception ex)
                    {
                        // Any failure here is reported as insufficient disk space after the
                        // half-created file is closed and removed; errors during that cleanup are
                        // ignored.
                        LogUtils.Error("【CreateFile】", ex, true);
                        try
                        {
                            fileStream.Close();
                            File.Delete(continueFile);
                        }
                        catch
                        {
                        }

                        throw new Exception("磁盘空间不足！");
                    }
                    
                    userInfo.FileStream = fileStream;
                    userInfo.FileLength = createFileModel.FileLength;
                    userInfo.FilePath = createFileModel.FilePath;
                    userInfo.FileOpenType = OpenType.Write;
                    // A new upload starts at offset 0.
                    result = new GetFileDataModel();
                    result.DataSize = 7168;
                    result.Index = 0L;
                }
            }
            return result;
        }

        /// <summary>
        /// 上传文件块
        /// </summary>
        /// <param name="fileDataModel"></param>
        public GetFileDataModel UploadFileData(FileDataModel fileDataModel)
        {
            GetFileDataModel result = null;
            UserInfo userInfo = SessionUtils.UserInfo;
            // Works only while this session holds a stream opened for writing; otherwise it
            // returns null.
            if (fileDataModel != null && userInfo.FileStream != null && userInfo.FileOpenType == OpenType.Write)
            {
                if (fileDataModel.DataLength > 0)
                {
                    // Chunks are written at the current stream position, so they must arrive in
                    // order. A zero-length chunk writes nothing and just reports the position.
                    userInfo.FileStream.Write(fileDataModel.Data, 0, fileDataModel.DataLength);
                }
                // The returned Index is the position after the write, which is the offset of the
                // next chunk the client should send.
                result = new GetFileDataModel
                {
                    DataSize = 7168,
                    Index = SessionUtils.UserInfo.FileStream.Position
                };
            }
            return result;
        }

        /// <summary>
        /// 关闭上传文件
        /// </summary>
        public void CloseUploadFile()
        {
            UserInfo userInfo = SessionUtils.UserInfo;
            if (userInfo.FileStream != null && userInfo.FileOpenType == OpenType.Write)
            {
                LogUtils.Debug("【CloseUploadFile】" + userInfo.FilePath, true);
                string indexFile = ConfigUtils.GetIndexFilePath(userInfo.FilePath);
                // Reaching the declared length means the upload is complete. The stream is closed
                // first so the continue file can be moved over any older temp file, and the index
                // file is removed so no resume is attempted.
                if (userInfo.FileStream.Position == userInfo.FileLength)
                {
                    userInfo.FileStream.Close();
                    string tempFile = ConfigUtils.GetTempFilePath(userInfo.FilePath);
                    if(File.Exists(tempFile))
                    {
                        File.Delete(tempFile);
                    }
                    File.Move(ConfigUtils.GetContinueFilePath(userInfo.FilePath), tempFile);
                    if(File.Exists(indexFile))
                    {
                        File.Delete(indexFile);
                    }
                }
                else
                {
                    // Otherwise the position is saved for GetContinueFile before closing; for
                    // example, stopping after two 7168-byte chunks writes "14336".
                    File.WriteAllText(indexFile, userInfo.FileStream.Position.ToString());
                    userInfo.FileStream.Close();
                }
            }
            // Called in every case, including when nothing or a read stream was open, so the
            // session is left without a transfer.
            userInfo.CloseFile();
        }

        /// <summary>
        /// 申请下载文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool OpenFile(string filePath, out long length)
        {
            length = 0L;
            bool result = false;
            UserInfo userInfo = SessionUtils.UserInfo;
            // Opens the file at its resolved path for reading and stores it on the session. It
            // fails with length 0 when the name is empty, a transfer is already open, the path is
            // outside the base folder or the file does not exist.
            if (!string.IsNullOrEmpty(filePath) && userInfo.FileStream == null && IsInBaseFolder(filePath))
            {
                string path = ConfigUtils.GetPath(filePath);
                if (File.Exists(path))
                {
                    FileStream fileStream = File.OpenRead(path);
                    userInfo.FileStream = fileStream;
                    userInfo.FilePath = filePath;
                    userInfo.FileLength = fileStream.Length;
                    userInfo.FileOpenType = OpenType.Read;
                    length = fileStream.Length;
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Serves one download chunk. It seeks to the requested Index each time, so chunks may be
        /// re-requested or fetched out of order, and it trims DataSize to the bytes left. Example:
        /// a 10000-byte file with Index 7168 and DataSize 7168 leaves 2832 bytes, so a 2832-byte
        /// buffer is read. At the end, an empty buffer with DataLength 0 comes back.
        /// </summary>
        public FileDataModel GetFileData(GetFileDataModel getFileDataModel)
        {
            FileDataModel result = null;
            UserInfo userInfo = SessionUtils.UserInfo;
            if (getFileDataModel != null && userInfo.FileStream != null && userInfo.FileOpenType == OpenType.Read)
            {
                userInfo.FileStream.Seek(getFileDataModel.Index, SeekOrigin.Begin);
                long size = getFileDataModel.DataSize;
                long length = userInfo.FileLength - userInfo.FileStream.Position;
                if (length < size)
                {
                    size = (int)length;
                }
                byte[] buffer = new byte[size];
                int count = 0;
                if (size > 0)
                {
                    // Read may return fewer bytes than asked for; DataLength carries the real
                    // count.
                    count = userInfo.FileStream.Read(buffer, 0, buffer.Length);
                }
                result = new FileDataModel
                {
                    Index = getFileDataModel.Index,
                    Data = buffer,
                    DataLength = count                    
                };
            }
            return result;
        }

        /// <summary>
        /// 关闭下载文件
        /// </summary>
        public void CloseReadFile()
        {
            var user = SessionUtils.UserInfo;
            // Only closes the session stream; unlike CloseUploadFile, nothing is saved for later.
            user.CloseFile();
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool Delete(string filePath)
        {
            bool result = false;
            // Reports true for any non-empty path inside the base folder, whether or not a file
            // was there to delete.
            if (!string.IsNullOrEmpty(filePath) && IsInBaseFolder(filePath))
            {
                string path = ConfigUtils.GetPath(filePath);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                result = true;
            }
            return result;
        }   
    }
}
