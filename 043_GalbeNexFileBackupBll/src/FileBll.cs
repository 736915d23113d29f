/*
 * Moves files between clients and server storage in chunks, and purges old files by age. An upload
 * starts with CreateFile, which opens or reuses a temp file and returns the offset to send from.
 * UploadFileData then writes each chunk at its given offset. CloseUploadFile either renames the
 * finished temp file to the save path or records the reached offset in an index file so the upload
 * can resume later. A download runs OpenFile, repeated GetFileData calls and CloseReadFile against
 * the save file. The open stream, path, length and mode stay on SessionUtils.UserInfo between
 * calls, and a new transfer opens only while no stream is held there.
 */
using CSR.Logs;
using GalbeNex.FileBackup.Common;
using GalbeNex.FileBackup.DTO;
using System;
using System.IO;

namespace GalbeNex.FileBackup.Bll
{
    /// <summary>
    /// 文件存取：上传写入 Files\temp 下的临时文件，传完后移为 Files 下的 .save 文件；读取、删除都针对 .save 文件
    /// </summary>
    public class FileBll : BaseBll
    {
        public static readonly FileBll Instance = new FileBll();

        public FileBll()
        {
        }

        /// <summary>
        /// 客户端路径用 \ 或 / 分隔，统一为本机分隔符
        /// </summary>
        private static string ToLocal(string filePath)
        {
            // Both separators become the local one, so a\b/c and a/b\c name the same file on any
            // platform the server runs on.
            return filePath.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// 路径必须落在文件目录之内
        /// </summary>
        private static bool IsInBaseFolder(string filePath)
        {
            try
            {
                // Both sides are resolved to full paths so that . and .. segments collapse before
                // the prefix test, and a name whose save path climbs above the root returns false.
                // Any failure while resolving, such as illegal characters, also yields false, so
                // the caller rejects the path.
                string root = Path.GetFullPath(ConfigUtils.FilePath);
                string full = Path.GetFullPath(ConfigUtils.GetSaveFilePath(filePath));
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 申请创建文件；有同名未传完的临时文件且长度一致时，从索引文件记录的位置续传
        /// </summary>
        public GetFileDataModel CreateFile(CreateFileModel createFileModel)
        {
            GetFileDataModel result = null;
            UserInfo userInfo = SessionUtils.UserInfo;
            string filePath = ToLocal(createFileModel.FilePath);
            // Returns null, opening nothing, when a transfer is already open on this user info or
            // the path leaves the file root; the earlier transfer must be closed first.
            if (userInfo.FileStream == null && IsInBaseFolder(filePath))
            {
                LogUtils.Debug("【CreateFile】" + filePath, true);
                string tempFile = ConfigUtils.GetTempFilePath(filePath);
                string indexFile = ConfigUtils.GetIndexFilePath(filePath);
                Directory.CreateDirectory(Path.GetDirectoryName(tempFile));

                long position = 0;
                FileStream fileStream = null;
                // Resume only when the temp and index files both exist, the temp file has the
                // declared length (it was presized when created), and the stored offset parses and
                // does not exceed that length. Example: declared 1000, temp file 1000 bytes, index
                // text 400 → seek to 400 and return Index 400; a new declared length of 1200
                // starts over.
                if (File.Exists(tempFile) && File.Exists(indexFile)
                    && new FileInfo(tempFile).Length == createFileModel.FileLength
                    && long.TryParse(File.ReadAllText(indexFile), out position)
                    && position <= createFileModel.FileLength)
                {
                    fileStream = File.OpenWrite(tempFile);
                    fileStream.Seek(position, SeekOrigin.Begin);
                }
                else
                {
                    position = 0;
                    // File.Create truncates any earlier temp file, so its partial data is
                    // discarded.
                    fileStream = File.Create(tempFile);
                    // Presizing to the full length lets chunks land at any offset and makes the
                    // temp length equal FileLength for the resume check above.
                    fileStream.SetLength(createFileModel.FileLength);
                }

                userInfo.FileStream = fileStream;
                userInfo.FileLength = createFileModel.FileLength;
                userInfo.FilePath = filePath;
                userInfo.FileOpenType = OpenType.Upload;

                result = new GetFileDataModel();
                result.DataSize = ConfigUtils.FILE_DATA_SIZE;
                // Index tells the client where to continue: 0 for a fresh upload, or the saved
                // offset on resume. DataSize is the chunk size it should send.
                result.Index = position;
            }
            return result;
        }

        /// <summary>
        /// 上传文件块
        /// </summary>
        public GetFileDataModel UploadFileData(FileDataModel fileDataModel)
        {
            GetFileDataModel result = null;
            UserInfo userInfo = SessionUtils.UserInfo;
            if (userInfo.FileStream != null && userInfo.FileOpenType == OpenType.Upload)
            {
                if (fileDataModel.DataLength > 0)
                {
                    // Each chunk is written at its own Index, so a resent chunk overwrites in
                    // place; an empty chunk writes nothing but still reports the current position.
                    userInfo.FileStream.Seek(fileDataModel.Index, SeekOrigin.Begin);
                    userInfo.FileStream.Write(fileDataModel.Data, 0, fileDataModel.DataLength);
                }
                result = new GetFileDataModel();
                result.DataSize = ConfigUtils.FILE_DATA_SIZE;
                // Position after the write is Index + DataLength; for example, a 256-byte chunk at
                // 512 returns 768 as the client's next offset.
                result.Index = userInfo.FileStream.Position;
            }
            return result;
        }

        /// <summary>
        /// 关闭上传文件：传完则保存为 .save 文件，否则记下位置以便续传
        /// </summary>
        public void CloseUploadFile()
        {
            UserInfo userInfo = SessionUtils.UserInfo;
            if (userInfo.FileStream != null && userInfo.FileOpenType == OpenType.Upload)
            {
                string tempFile = ConfigUtils.GetTempFilePath(userInfo.FilePath);
                string indexFile = ConfigUtils.GetIndexFilePath(userInfo.FilePath);
                // Completion is judged by the position the last write left, so the final chunk
                // written must end exactly at FileLength. The position is read before Close
                // because a closed stream cannot report it.
                long position = userInfo.FileStream.Position;
                userInfo.FileStream.Close();
                if (position == userInfo.FileLength)
                {
                    string saveFile = ConfigUtils.GetSaveFilePath(userInfo.FilePath);
                    Directory.CreateDirectory(Path.GetDirectoryName(saveFile));
                    // An earlier save file is removed first so that the move can replace it with
                    // the new upload.
                    if (File.Exists(saveFile))
                    {
                        File.Delete(saveFile);
                    }
                    File.Move(tempFile, saveFile);
                    if (File.Exists(indexFile))
                    {
                        File.Delete(indexFile);
                    }
                    LogUtils.Debug("【CloseUploadFile】" + saveFile, true);
                }
                else
                {
                    // An unfinished upload keeps its temp file and stores the offset as text,
                    // which CreateFile parses to resume.
                    File.WriteAllText(indexFile, position.ToString());
                }
            }
            // CloseFile is called in every case, including when no upload was open.
            userInfo.CloseFile();
        }

        /// <summary>
        /// 申请下载文件
        /// </summary>
        public bool OpenFile(string filePath, out long length)
        {
            length = 0;
            bool result = false;
            UserInfo userInfo = SessionUtils.UserInfo;
            filePath = ToLocal(filePath);
            // Same gate as CreateFile: no open transfer and a path inside the root. A missing save
            // file also returns false with length 0.
            if (userInfo.FileStream == null && IsInBaseFolder(filePath))
            {
                string path = ConfigUtils.GetSaveFilePath(filePath);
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
        /// 读取文件块
        /// </summary>
        public FileDataModel GetFileData(GetFileDataModel getFileDataModel)
        {
            FileDataModel result = null;
            UserInfo userInfo = SessionUtils.UserInfo;
            if (userInfo.FileStream != null && userInfo.FileOpenType == OpenType.Read)
            {
                long size = getFileDataModel.DataSize;
                // The requested size is clipped to what remains. Example: FileLength 1000, Index
                // 900, DataSize 256 → rest 100, so 100 bytes are read. An Index of 1000 or more
                // gives rest ≤ 0, an empty buffer and DataLength 0, which marks the end.
                long rest = userInfo.FileLength - getFileDataModel.Index;
                if (rest < size)
                {
                    size = rest;
                }
                byte[] buffer = new byte[size > 0 ? size : 0];
                int count = 0;
                if (size > 0)
                {
                    userInfo.FileStream.Seek(getFileDataModel.Index, SeekOrigin.Begin);
                    // DataLength carries the count Read returned, which can be smaller than the
                    // buffer.
                    count = userInfo.FileStream.Read(buffer, 0, buffer.Length);
                }
                result = new FileDataModel();
                result.Index = getFileDataModel.Index;
                result.Data = buffer;
                result.DataLength = count;
            }
            return result;
        }

        /// <summary>
        /// 关闭下载文件
        /// </summary>
        public void CloseReadFile()
        {
            SessionUtils.UserInfo.CloseFile();
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        public bool Delete(string filePath)
        {
            bool result = false;
            filePath = ToLocal(filePath);
            // Returns true for any path inside the root whether or not a save file existed, so
            // repeating a delete still succeeds.
            if (IsInBaseFolder(filePath))
            {
                string path = ConfigUtils.GetSaveFilePath(filePath);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 按保存时长清理文件：传输文件 Short 按小时(ShortPeriod)、Medium 按天(MediumPeriod)、Long 按月(LongPeriod)，
        /// Permanent 不清理；Files 下的文档按月(SaveMonths)
        /// </summary>
        public void DeleteExpiredFiles(DateTime now)
        {
            // Each cutoff is now minus the configured period in that folder's unit; for example,
            // ShortPeriod 6 at 12:00 removes Short files last written before 06:00. Permanent has
            // no call and is left untouched.
            DeleteFiles(Path.Combine(ConfigUtils.TransferFilesPath, "Short"), now.AddHours(-ConfigUtils.ShortPeriod));
            DeleteFiles(Path.Combine(ConfigUtils.TransferFilesPath, "Medium"), now.AddDays(-ConfigUtils.MediumPeriod));
            DeleteFiles(Path.Combine(ConfigUtils.TransferFilesPath, "Long"), now.AddMonths(-ConfigUtils.LongPeriod));
            DeleteFiles(ConfigUtils.FilePath, now.AddMonths(-ConfigUtils.SaveMonths));
        }

        /// <summary>
        /// 删除目录(含子目录)中最后修改时间早于 time 的文件
        /// </summary>
        private static void DeleteFiles(string path, DateTime time)
        {
            if (Directory.Exists(path))
            {
                // Walks all subdirectories and checks each file in its own try, so a locked or
                // vanished file is logged and the remaining files are still processed.
                foreach (string file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                {
                    try
                    {
                        // A file written exactly at the cutoff is kept.
                        if (File.GetLastWriteTime(file) < time)
                        {
                            File.Delete(file);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogUtils.Error("【DeleteExpiredFiles】" + file, ex, true);
                    }
                }
            }
        }
    }
}
