/*
 * Writes and reads tar archives whose headers come from TarHeaderUstar. Creation turns a single
 * file or a whole directory tree into a list of TarItem entries with relative names and checks
 * that every entry still exists. It then streams each header followed by zero-padded content
 * blocks and ends with two empty 512-byte blocks. Extraction reads the archive one 512-byte block
 * at a time, switching between header parsing and data copying through the blockEnd flag, and it
 * rejects entries whose resolved path leaves the destination directory. Both directions log
 * progress, delete the partial archive or a destination directory they created on failure, and
 * rethrow.
 */
using System.Text;
using System.IO;
using System;
using System.Collections.Generic;
using DRADEVIO.CoreLib.Log;
using DRADEVIO.CoreLib.IO;



namespace CloudOfficeInstallTool.KM.Iws
{
    /// <summary>
    /// Instances hold no state between calls apart from TarFileEncoding.
    /// </summary>
    public class TarFile
    {

        /// <summary>
        /// This encoding is passed to every TarHeaderUstar that this instance builds or parses, so
        /// it must be set before a create or extract call to take effect.
        /// </summary>
        public Encoding TarFileEncoding = Encoding.ASCII;
        /// <summary>
        /// 指定したディレクトリの内容からtarアーカイブを作成
        /// </summary>
        /// <param name="sourceDirectoryName">
        /// tarアーカイブの作成対象ディレクトリ
        /// ディレクトリ配下がtarに含まれる
        /// </param>
        /// <param name="destinationArchiveFileName">
        /// tarアーカイブの出力
        /// </param>
        /// <param name="overwrite">
        /// 出力先のtarファイルが存在するときに、
        /// 削除してから作成するか
        /// </param>
        public TarArchive CreateFromDirectory(string sourceDirectoryName, string destinationArchiveFileName, bool overwrite = true)
        {

            Logger.Info("TarFile::CreateFromDirectory [sourceDirectoryName:" + sourceDirectoryName + "], [destinationArchiveFileName:" + destinationArchiveFileName + "], [overwrite:" + overwrite.ToString() + "]");

            List<TarItem> tarItems = new List<TarItem>();

            // Accepts either a single file or a directory. A file becomes one entry named by its
            // bare file name, and a directory is expanded by GetTarItems. An empty or missing path
            // throws before the output is touched.
            if (string.IsNullOrEmpty(sourceDirectoryName))
            {
                throw new InvalidOperationException("Absolute path of archive directory is not specified.");
            }
            else if (File.Exists(sourceDirectoryName))
            {
                tarItems.Add(new TarItem()
                {
                    AbsolutePath = sourceDirectoryName,
                    RelativePath = Path.GetFileName(sourceDirectoryName),
                    Type = TarItem.FileType.File,
                    TarHeader = new TarHeaderUstar(Path.GetFileName(sourceDirectoryName), sourceDirectoryName, TarItem.FileType.File, this.TarFileEncoding)
                });
            }
            else if (!Directory.Exists(sourceDirectoryName))
            {
                throw new InvalidOperationException("The file or directory to be archived does not exist. [path:" + sourceDirectoryName + "]");
            }
            else
            {
                tarItems = GetTarItems(sourceDirectoryName);
            }

            // The destination is checked here and again in the list overload, so both entry points
            // reject an empty output path.
            if (string.IsNullOrEmpty(destinationArchiveFileName))
            {
                throw new InvalidOperationException("Absolute path of the archive to be created is not specified.");
            }

            // Validation, overwrite handling and writing all happen in the list overload.
            return CreateFromDirectory(tarItems, destinationArchiveFileName, overwrite);

        }



        /// <summary>
        /// 指定したリストの内容から、tarアーカイブを作成する
        /// </summary>
        /// <param name="sourceTarItems">
        /// tarアーカイブの作成対象のリスト
        /// </param>
        /// <param name="destinationArchiveFileName">
        /// tarアーカイブの出力
        /// </param>
        /// <param name="overwrite">
        /// 出力先のtarファイルが存在するときに、
        /// 削除してから作成するか
        /// </param>
        public TarArchive CreateFromDirectory(List<TarItem> sourceTarItems, string destinationArchiveFileName, bool overwrite = true)
        {

            Logger.Info("TarFile::CreateFromDirectory [destinationArchiveFileName:" + destinationArchiveFileName + "], [overwrite:" + overwrite.ToString() + "]");

            // A null list throws here, while an empty list passes the loop and is rejected after
            // it.
            if (sourceTarItems == null)
            {
                throw new InvalidOperationException("Tar file list to be archived is not specified.");
            }

            TarArchive tarArchive = new TarArchive();
            tarArchive.TarItems = new List<TarItem>();

            #region リストからファイルチェックと、アーカイブリストの作成
            try
            {

                Logger.Info("TarFileEncoding:" + TarFileEncoding.EncodingName);

                foreach (TarItem sourceTarItem in sourceTarItems)
                {

                    // Every item needs both paths, because the header built below uses them.
                    if (sourceTarItem.AbsolutePath == null || sourceTarItem.RelativePath == null)
                    {
                        throw new InvalidOperationException("The file or directory to be archived is invalid. [path:" + sourceTarItem.AbsolutePath + "]");
                    }

                    // ディレクトリ or ファイルの存在チェック
                    if (sourceTarItem.Type == TarItem.FileType.File)
                    {
                        // Items of type File or Directory must already exist on disk with that
                        // type, otherwise the whole call throws.
                        if (!File.Exists(sourceTarItem.AbsolutePath))
                        {
                            throw new InvalidOperationException("The file to be archived does not exist. [path:" + sourceTarItem.AbsolutePath + "]");
                        }
                    }
                    else if (sourceTarItem.Type == TarItem.FileType.Directory)
                    {
                        if (!Directory.Exists(sourceTarItem.AbsolutePath))
                        {
                            throw new InvalidOperationException("The directory to be archived does not exist. [path:" + sourceTarItem.AbsolutePath + "]");
                        }
                    }
                    else if (sourceTarItem.Type == TarItem.FileType.Others)
                    {
                        // An Others item is resolved by probing the disk, file first and then
                        // directory, and the new type is written back into the caller's item.
                        if (File.Exists(sourceTarItem.AbsolutePath))
                        {
                            sourceTarItem.Type = TarItem.FileType.File;
                        }
                        else if (Directory.Exists(sourceTarItem.AbsolutePath))
                        {
                            sourceTarItem.Type = TarItem.FileType.Directory;
                        }
                        else
                        {
                            throw new InvalidOperationException("The file to be archived does not exist. [path:" + sourceTarItem.AbsolutePath + "]");
                        }
                    }

                    // The archive gets a fresh copy of each item, so its list is separate from the
                    // caller's list.
                    TarItem tarItem = new TarItem();
                    tarItem.AbsolutePath = sourceTarItem.AbsolutePath.Replace("/", "/");
                    tarItem.RelativePath = sourceTarItem.RelativePath.Replace("/", "/");
                    tarItem.Type = sourceTarItem.Type;
                    if (tarItem.TarHeader == null)
                    {
                        tarItem.TarHeader = new TarHeaderUstar(sourceTarItem.RelativePath, sourceTarItem.AbsolutePath, sourceTarItem.Type, this.TarFileEncoding);
                    }

                    tarArchive.TarItems.Add(tarItem);

                }
            }
            catch (Exception e)
            {
                // Any validation failure is logged and rethrown before the output file is created
                // or deleted.
                Logger.Error("****************************************************");
                Logger.Error("TarFile::CreateFromDirectory");
                Logger.Error("Message    : " + e.Message);
                Logger.Error("StackTrace : " + e.StackTrace);
                Logger.Error("****************************************************");
                throw e;

            }

            #endregion

            // An empty item list or a missing output path is rejected here, before the output file
            // is touched.
            if (tarArchive.TarItems.Count == 0)
            {
                throw new InvalidOperationException("There are no files in the Tar file list.");
            }
            else if (string.IsNullOrEmpty(destinationArchiveFileName))
            {
                throw new InvalidOperationException("Absolute path of the archive to be created is not specified.");
            }

            #region 出力先チェック
            // When overwrite is true an existing output is deleted; otherwise the call throws
            // before any byte is written.
            if (File.Exists(destinationArchiveFileName))
            {
                if (overwrite)
                {
                    try
                    {
                        File.Delete(destinationArchiveFileName);
                    }
                    catch
                    {

                    }
                }
                else
                {
                    throw new InvalidOperationException("The output file you specified already exists. [path:" + destinationArchiveFileName + "]");
                }
            }
            #endregion

            #region アーカイブ作成

            try
            {

                // Entries are written in list order, and each one starts with its header block.
                using (Stream tf = File.OpenWrite(destinationArchiveFileName))
                {

                    foreach (TarItem tarItem in tarArchive.TarItems)
                    {


                        if (tarItem.Type == TarItem.FileType.Directory)
                        {

                            // Existence is checked again at write time, so a path removed after
                            // validation still stops the archive.
                            if (!Directory.Exists(tarItem.AbsolutePath))
                            {
                                throw new System.InvalidOperationException("The directory to be archived does not exist. [path:" + tarItem.AbsolutePath + "]");
                            }


                            // A directory entry consists of its header only and carries no data
                            // blocks.
                            byte[] header = tarItem.TarHeader.Block;
                            Logger.Debug(
                                "Write File => Header Block " + header.Length + " byte " +
                                "[name:" + tarItem.TarHeader.Name + "]"
                            );
                            tf.Write(header, 0, header.Length);

                        }
                        else if (tarItem.Type == TarItem.FileType.File)
                        {


                            if (!File.Exists(tarItem.AbsolutePath))
                            {
                                throw new InvalidOperationException("The file to be archived does not exist. [path:" + tarItem.AbsolutePath + "]");
                            }


                            // The source file is opened before its header is written, so a file
                            // that cannot be opened fails before its entry starts in the output.
                            using (FileStream fileStream = File.OpenRead(tarItem.AbsolutePath))
                            {
                                byte[] header = tarItem.TarHeader.Block;
                                Logger.Debug(
                                    "Write File => Header Block " + header.Length + " byte " +
                                    "[name:" + tarItem.TarHeader.Name + "], " +
                                    "[size:" + tarItem.TarHeader.Size + "]"
                                );
                                tf.Write(header, 0, header.Length);

                                // Content is copied in chunks the size of the header block. The
                                // buffer is cleared before each read, so a short last read is
                                // padded with zeros. With 512-byte blocks, a 700-byte file is
                                // written as 512 bytes of data, then 188 bytes of data plus 324
                                // zeros.
                                Array.Clear(header, 0, header.Length);
                                while (fileStream.Read(header, 0, header.Length) > 0)
                                {
                                    tf.Write(header, 0, header.Length);
                                    Array.Clear(header, 0, header.Length);
                                }
                            }
                        }

                        Logger.Debug("TypeFlag:" + tarItem.TarHeader.TypeFlag.ToString());

                    }

                    {
                        // アーカイブ終了
                        byte[] buffer = new byte[512];
                        // The archive ends with two zero-filled 512-byte blocks, which is the end
                        // marker the tar format defines.
                        Logger.Debug("Write File => === EOF === " + buffer.Length.ToString() + " byte");
                        tf.Write(buffer, 0, buffer.Length);
                        Logger.Debug("Write File => === EOF === " + buffer.Length.ToString() + " byte");
                        tf.Write(buffer, 0, buffer.Length);
                    }
                }
            }
            catch (Exception e)
            {

                Logger.Error("****************************************************");
                Logger.Error("TarFile::CreateFromDirectory");
                Logger.Error("Message    : " + e.Message);
                Logger.Error("StackTrace : " + e.StackTrace);
                Logger.Error("****************************************************");

                // The partial archive is deleted, and any error from that cleanup is ignored, so
                // the exception rethrown is the original one.
                try
                {
                    tarArchive = null;
                    if (File.Exists(destinationArchiveFileName))
                    {
                        File.Delete(destinationArchiveFileName);
                    }
                }
                catch
                {
                }
                throw e;
            }

            // On success, the returned archive lists the copied items in the order they were
            // written.
            return tarArchive;

            #endregion

        }


        #region tarを作成する場合に、作成対象ディレクトリからtarの情報を作るためのメソッド。基本的にTarに格納するパスは相対パスとする
        /// <summary>
        /// Lists every subdirectory and then every file beneath the source directory, at any depth.
        /// The source directory itself gets no entry, and directories come before files in the
        /// result.
        /// </summary>
        public List<TarItem> GetTarItems(string sourceDirctoryName)
        {


            Logger.Info("TarFile::GetTarItems [srcDir:" + sourceDirctoryName + "]");


            string[] ary_dir = Directory.GetDirectories(sourceDirctoryName, "*", SearchOption.AllDirectories);
            string[] ary_file = Directory.GetFiles(sourceDirctoryName, "*", SearchOption.AllDirectories);

            List<TarItem> tarItems = new List<TarItem>();

            foreach (string item in ary_dir)
            {
                Logger.Debug("aPath:" + item);
                string relativepath = item;
                // The relative path is the full path with the source directory text removed and
                // leading slashes trimmed. For example, source /tmp/pkg and item
                // /tmp/pkg/bin/a.txt give bin/a.txt.
                relativepath = relativepath.Replace(sourceDirctoryName, "");
                relativepath = relativepath.TrimStart('/');
                relativepath = relativepath.Replace("/", "/");
                tarItems.Add(new TarItem()
                {
                    AbsolutePath = item,
                    RelativePath = relativepath,
                    Type = TarItem.FileType.Directory,
                    TarHeader = new TarHeaderUstar(relativepath, item, TarItem.FileType.Directory, this.TarFileEncoding)
                });
            }

            // Files get the same relative-path treatment as directories.
            foreach (string item in ary_file)
            {
                Logger.Debug("aPath:" + item);
                string relativepath = item;
                relativepath = relativepath.Replace(sourceDirctoryName, "");
                relativepath = relativepath.TrimStart('/');
                relativepath = relativepath.Replace("/", "/");
                tarItems.Add(new TarItem()
                {
                    AbsolutePath = item,
                    RelativePath = relativepath,
                    Type = TarItem.FileType.File,
                    TarHeader = new TarHeaderUstar(relativepath, item, TarItem.FileType.File, this.TarFileEncoding)
                });

            }

            return tarItems;
        }
        #endregion


        #region Tarファイルを展開する
        /// <summary>
        /// tarアーカイブを展開
        /// </summary>
        /// <param name="sourceArchiveFileName">
        /// tarアーカイブファイル名
        /// </param>
        /// <param name="destinationDirectoryName">
        /// 解凍するディレクトリ
        /// </param>
        /// <param name="overwrite">
        /// 解凍するディレクトリが存在するときに、
        /// 削除してから作成するか
        /// </param>
        public TarArchive ExtractToDirectory(string sourceArchiveFileName, string destinationDirectoryName, bool overwrite = true)
        {

            // Extracts into the destination directory and returns the entries read. If any error
            // occurs, a destination directory that did not exist before extraction is deleted and
            // the exception is rethrown.
            Logger.Info("TarFile::ExtractToDirectory [sourceArchiveFileName:" + sourceArchiveFileName + "], [destinationDirectoryName:" + destinationDirectoryName + "], [overwrite:" + overwrite.ToString() + "]");

            // 展開するアーカイブが指定されているかチェック
            if (string.IsNullOrEmpty(sourceArchiveFileName))
            {
                throw new InvalidOperationException("Absolute path of archive file to be expanded is not specified.");
            }

            // 展開するディレクトリが指定されているかチェック
            if (string.IsNullOrEmpty(destinationDirectoryName))
            {
                throw new InvalidOperationException("Absolute path of deployment directory is not specified.");
            }

            // 展開するアーカイブの存在チェック
            if (!File.Exists(sourceArchiveFileName))
            {
                throw new InvalidOperationException("The archive file to be expanded does not exist. [path:" + sourceArchiveFileName + "]");
            }

            // 展開されたディレクトリの削除
            if (Directory.Exists(destinationDirectoryName) & overwrite)
            {
                try
                {
                    Directory.Delete(destinationDirectoryName, true);
                }
                catch
                {

                }
            }




            #region tarファイルの展開・書き出し
            TarArchive tarArchive = new TarArchive();
            // This is captured after that removal, so a destination just deleted under overwrite
            // counts as new and is deleted again if extraction fails.
            bool destinationExisted = Directory.Exists(destinationDirectoryName);
            FileStream wFile = null;
            try
            {

                Logger.Info("TarFileEncoding:" + TarFileEncoding.EncodingName);
                // The stream is read in 512-byte blocks. When blockEnd is true the next block is a
                // header; when it is false the block is data for the current entry. remainingBytes
                // counts the entry's bytes not yet consumed.
                byte[] buffer = new byte[512];
                bool blockEnd = true;
                int remainingBytes = 0;
                TarItem tarItem = null;

                string EditedDestinationDirectoryName = destinationDirectoryName;
                // Trailing slashes are trimmed, so joining a slash and the entry name gives
                // exactly one separator.
                EditedDestinationDirectoryName = EditedDestinationDirectoryName.TrimEnd('/');

                using (Stream tf = File.Open(sourceArchiveFileName, FileMode.Open, FileAccess.Read))
                {

                    while (tf.Read(buffer, 0, buffer.Length) > 0)
                    {

                        if (blockEnd)
                        {

                            tarItem = new TarItem();
                            // Each header is parsed with the configured encoding. Its stored
                            // checksum must match the one recomputed from the block, otherwise
                            // extraction stops.
                            tarItem.TarHeader = new TarHeaderUstar(buffer, this.TarFileEncoding);

                            // checksumのチェック
                            int storedChecksum = tarItem.TarHeader.Checksum;
                            int calculatedChecksum = tarItem.TarHeader.CalculateChecksum();
                            if (storedChecksum != calculatedChecksum)
                            {
                                Logger.Warn("*** Warn ***");
                                Logger.Warn("stored     : " + storedChecksum.ToString());
                                Logger.Warn("calculated : " + calculatedChecksum.ToString());
                                throw new Exception("header checksum is invalid.");
                            }

                            // 情報取得
                            string name = tarItem.TarHeader.Name;
                            Logger.Debug("name:" + name);

                            // A header with an empty name, such as the zero blocks that end an
                            // archive, is logged and skipped without adding an entry. Reading then
                            // continues with the next block treated as a header.
                            if (name.Length == 0)
                            {
                                Logger.Debug("=== EOF ===");
                            }
                            else
                            {
                                // The modification time is read once here and applied after the
                                // file or directory is written.
                                DateTime mtime = tarItem.TarHeader.Mtime;
                                Logger.Debug("mtime:" + mtime.ToString());

                                byte type = tarItem.TarHeader.TypeFlag;
                                Logger.Debug("type:" + type.ToString());



                                // The size decides how many of the following blocks belong to this
                                // entry.
                                remainingBytes = tarItem.TarHeader.Size;
                                Logger.Debug("remainingBytes:" + remainingBytes.ToString());

                                tarItem.RelativePath = name;
                                Logger.Debug("RelativePath:" + tarItem.RelativePath);

                                // The entry name is appended to the destination as given, so it
                                // may contain subfolders. The check that follows confirms that the
                                // result stays inside the destination.
                                tarItem.AbsolutePath = EditedDestinationDirectoryName + "/" + name.Replace("/", "/");
                                Logger.Debug("AbsolutePath:" + tarItem.AbsolutePath);

                                // The containment check runs before anything is created for this
                                // entry, so a name such as ../x is rejected with nothing written
                                // for it.
                                if (!IsWithinDirectory(destinationDirectoryName, tarItem.AbsolutePath))
                                {
                                    throw new InvalidOperationException("The archive entry points outside of the deployment directory. [name:" + name + "]");
                                }

                                // 型がディレクトリなら
                                if (type == 5)
                                {
                                    // A type value of 5 is handled as a directory. It is created
                                    // if missing and given the header time, and the next block is
                                    // read as a header whatever the size says.
                                    tarItem.Type = TarItem.FileType.Directory;
                                    if (!Directory.Exists(tarItem.AbsolutePath))
                                    {
                                        Directory.CreateDirectory(tarItem.AbsolutePath);
                                    }
                                    Directory.SetLastWriteTimeUtc(tarItem.AbsolutePath, mtime);
                                    blockEnd = true;
                                }
                                else if (type == 0)
                                {

                                    // A type value of 0 is handled as a regular file. Under
                                    // overwrite, an existing file is deleted first, and a failed
                                    // delete is ignored.
                                    tarItem.Type = TarItem.FileType.File;

                                    // Without overwrite, an existing file throws, and that throw
                                    // is handled by the catch below.
                                    if (File.Exists(tarItem.AbsolutePath))
                                    {
                                        if (overwrite)
                                        {
                                            try
                                            {
                                                File.Delete(tarItem.AbsolutePath);
                                            }
                                            catch
                                            {

                                            }
                                        }
                                        else
                                        {
                                            throw new InvalidOperationException("The output file you specified already exists. [path:" + tarItem.AbsolutePath + "]");
                                        }
                                    }


                                    // 出力先のパスが存在しないならば作っておく
                                    string fileDir = Path.GetDirectoryName(tarItem.AbsolutePath);
                                    // Missing parent folders are created, so a file entry can be
                                    // extracted even when its directory has no entry of its own or
                                    // comes later in the archive.
                                    if (!Directory.Exists(fileDir))
                                    {
                                        Directory.CreateDirectory(fileDir);
                                    }

                                    // 書き出し
                                    Logger.Debug("Create File => " + tarItem.AbsolutePath + " [size:" + tarItem.TarHeader.Size + "]");
                                    // FileMode.Create truncates anything still at the path, and
                                    // the stream stays open in wFile across the following data
                                    // blocks.
                                    wFile = File.Open(tarItem.AbsolutePath, FileMode.Create, FileAccess.ReadWrite);

                                    // A non-empty file switches the loop to data mode. An empty
                                    // file is closed at once and gets its time here, because no
                                    // data block will follow to do it.
                                    if (remainingBytes > 0)
                                    {
                                        blockEnd = false;

                                    }
                                    else
                                    {
                                        // ファイルクローズ
                                        if (wFile != null)
                                        {
                                            Logger.Debug("Close File  => " + wFile.Name + " [size:" + wFile.Length + "]");
                                            wFile.Close();
                                            wFile.Dispose();
                                            wFile = null;
                                        }

                                        // 日付設定
                                        File.SetLastWriteTimeUtc(tarItem.AbsolutePath, mtime);
                                        Logger.Debug("Set Time    => " + mtime.ToString());

                                        blockEnd = true;
                                    }

                                }
                                else
                                {
                                    // Data blocks of other entry types are read past without being written.
                                    blockEnd = remainingBytes <= 0;
                                }

                                // Every entry with a name, whether directory, file or another
                                // type, is added to the returned list.
                                tarArchive.TarItems.Add(tarItem);


                            }
                        }
                        else
                        {
                            // データ格納
                            int writeBytes;
                            // Only the bytes still owed are written from each block. For example,
                            // a 1300-byte file takes 512, then 512, then 276 bytes, and the rest
                            // of the last block is padding that is dropped.
                            if (buffer.Length < remainingBytes)
                            {
                                writeBytes = buffer.Length;
                            }
                            else
                            {
                                writeBytes = remainingBytes;
                            }

                            // wFile is null for entries of other types, so their data blocks are
                            // consumed without being written.
                            if (wFile != null)
                            {
                                wFile.Write(buffer, 0, writeBytes);
                            }
                            remainingBytes = remainingBytes - writeBytes;

                            // When the entry is complete, the file is closed and given its header
                            // time, and the next block is read as a header.
                            if (remainingBytes > 0)
                            {
                                blockEnd = false;
                            }
                            else
                            {
                                // ファイルクローズ
                                if (wFile != null)
                                {
                                    Logger.Debug("Close File  => " + wFile.Name + " [size:" + wFile.Length + "]");
                                    wFile.Close();
                                    wFile.Dispose();
                                    wFile = null;

                                    // 日付設定
                                    DateTime date = tarItem.TarHeader.Mtime;
                                    File.SetLastWriteTimeUtc(tarItem.AbsolutePath, date);
                                    Logger.Debug("Set Time    => " + date.ToString());
                                }

                                blockEnd = true;

                            }
                        }
                    }
                    // Reaching the end of the stream while still in data mode throws, so a short
                    // archive is not reported as success.
                    if (!blockEnd)
                    {
                        throw new InvalidOperationException("The archive file ends in the middle of an entry. [path:" + sourceArchiveFileName + "]");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error("****************************************************");
                Logger.Error("TarFile::ExtractToDirectory");
                Logger.Error("Message    : " + e.Message);
                Logger.Error("StackTrace : " + e.StackTrace);
                Logger.Error("****************************************************");
                // The open output file is closed, and the destination directory is deleted only
                // when it did not exist before extraction began.
                try
                {
                    // Any open output file is released so the destination can be deleted. Cleanup
                    // errors are ignored, so the original exception is the one rethrown.
                    tarArchive = null;
                    if (wFile != null)
                    {
                        wFile.Dispose();
                        wFile = null;
                    }
                    if (!destinationExisted && Directory.Exists(destinationDirectoryName))
                    {
                        Directory.Delete(destinationDirectoryName, true);
                    }
                }
                catch
                {

                }
                throw e;
            }
            #endregion

            // On success, the result lists the named entries in archive order.
            return tarArchive;
        }

        private static bool IsWithinDirectory(string baseDirectory, string path)
        {
            // Both paths are made absolute, with dot segments resolved and trailing separators
            // trimmed, before they are compared.
            string fullBase = Path.GetFullPath(baseDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string fullPath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // The path must equal the base or start with the base plus a separator, matched
            // ordinally and case-sensitively. For base /data/out, /data/out/a passes. Both
            // /data/out/../x, which resolves to /data/x, and /data/outside fail; the latter fails
            // because a separator is required after out.
            return string.Equals(fullPath, fullBase, StringComparison.Ordinal)
                || fullPath.StartsWith(fullBase + Path.DirectorySeparatorChar, StringComparison.Ordinal);
        }

        #endregion
    }
}
