/*
 * Builds the full-text index from document text files. A background worker takes CreateIndexModel
 * items off a queue one at a time and downloads each text file from its file-backup service. The
 * file is decrypted when the business server reports that backups are encrypted, then its text is
 * normalized and written into the Lucene index at ConfigUtils.TxtIndex. Callers use the singleton
 * Instance, call Start to launch the worker and feed it through AddQueue; GetDocList is another
 * producer that queues documents not yet indexed. Once a download succeeds, the local copy under
 * ConfigUtils.TxtPath is deleted after indexing is attempted.
 */
using CSR.Common;
using CSR.Logs;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Store;
using GalbeNex.Business.DTO;
using GalbeNex.FileBackup.Client;
using GalbeNex.FullTextSearch.Common;
using GalbeNex.FullTextSearch.DTO;
using GalbeNex.FullTextSearch.Dal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Lucene.Net.Index;
using System.IO;

namespace GalbeNex.FullTextSearch.Bll
{
    public class CreateIndexBll : BaseBll
    {
        public static readonly CreateIndexBll Instance = new CreateIndexBll();

        /// <summary>
        /// 限制文本文件创建索引（10M）(byte)
        /// </summary>
        public const long MAX_FILE_LENGTH = 10485760;

        /// <summary>
        /// Only the worker sets this flag, and nothing here clears it, so the worker loop runs for
        /// the life of the process.
        /// </summary>
        private bool isStart = false;
        /// <summary>
        /// Holds pending items; 200 is only the initial capacity, and the queue grows as needed.
        /// Enqueue and Dequeue happen under lockQueue.
        /// </summary>
        private Queue<CreateIndexModel> queue = new Queue<CreateIndexModel>(200);
        private object lockQueue = new object();
        // \r \n 空格 制表符
        private static readonly char[] NO_CHAR = new char[] { '\r', '\n', ' ', '\t'};

        private CreateIndexBll()
        { }

        /// <summary>
        /// 增加队列
        /// </summary>
        /// <param name="vm"></param>
        public void AddQueue(CreateIndexModel vm)
        {
            LogUtils.Debug("【AddQueue】Id: " + vm.DocId + ", DocNo: " + vm.DocNo + ", TxtFilePath: " + vm.TxtFilePath, true);
            lock (lockQueue)
            {
                queue.Enqueue(vm);
            }
        }

        /// <summary>
        /// 开始执行
        /// </summary>
        public void Start()
        {
            if (isStart) return;
            ThreadPool.QueueUserWorkItem(o =>
            {
                if (isStart) return;
                isStart = true;
                int min = 0;
                while (isStart)
                {
                    // Items are indexed one at a time in arrival order. While the queue is empty,
                    // the worker checks it again every 500 ms.
                    if (queue.Count > 0)
                    {
                        CreateIndexModel vm;
                        lock (lockQueue)
                        {
                            vm = queue.Dequeue();
                        }
                        CreateIndex(vm);
                    }
                    else
                    {
                        if (min * 500 / (1000 * 60 * 10) >= 1)
                        {
                            min = 0;
                        }
                        Thread.Sleep(500);
                        min++;
                    }
                }
            });
        }

        /// <summary>
        /// 获取文档列表
        /// </summary>
        /// <param name="obj"></param>
        private void GetDocList(object obj)
        {
            // Asks the business server for a list of document ids, then fetches each document. A
            // document is queued only if it has a text file path, has a file-backup service id and
            // is not reported by DocumentDal as already indexed.
            var list = Get<List<int>>(ConfigUtils.GetBusinessUrl(""), null);
            if (list != null && list.Count > 0)
            {
                foreach (int docId in list)
                {
                    var vm = Get<DocumentModel>(ConfigUtils.GetBusinessUrl("GetDocument"), docId);
                    if (vm != null && !string.IsNullOrEmpty(vm.TxtFilePath))
                    {
                        if (vm.FileBackupServiceId != null && !DocumentDal.Instance.IsCreateIndex(vm.Id))
                        {
                            CreateIndexModel cvm = new CreateIndexModel()
                            {
                                DocId = vm.Id,
                                DocNo = vm.DocNo,
                                CreateTime = vm.CreateTime,
                                TxtFilePath = vm.TxtFilePath,
                                FileBackupServiceId = vm.FileBackupServiceId.Value
                            };

                            AddQueue(cvm);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 创建索引
        /// </summary>
        /// <param name="vm"></param>
        private void CreateIndex(CreateIndexModel vm)
        {
            // Handles one queued item. Exceptions are caught and logged here so that one bad
            // document does not end the worker loop in Start.
            try
            {
                LogUtils.Debug("【CreateIndex】Id: " + vm.DocId + ", DocNo: " + vm.DocNo + ", TxtFilePath: " + vm.TxtFilePath, true);
                if (!string.IsNullOrEmpty(vm.TxtFilePath))
                {
                    // Nothing further happens unless the file was fetched and, when required,
                    // decrypted. After a failure, no local copy is deleted here.
                    bool result = GetTxtFile(vm);
                    if (result)
                    {
                        //创建索引目录
                        if (!System.IO.Directory.Exists(ConfigUtils.TxtIndex))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(ConfigUtils.TxtIndex);
                            }
                            catch
                            {
                            }
                        }

                        // Reads the same local path that GetTxtFile wrote: TxtPath combined with
                        // the file name taken from the remote path.
                        string filePath = Path.Combine(ConfigUtils.TxtPath, Path.GetFileName(vm.TxtFilePath));
                        FileInfo fileInfo = new FileInfo(filePath);
                        if (fileInfo.Length < MAX_FILE_LENGTH)
                        {
                            Document doc = new Document();
                            // Id, DocNo and CreateTime are stored unanalyzed, so they match only
                            // exactly. AddIndex finds an earlier entry through Id. The yyyy-MM-dd
                            // form sorts as text in date order, which the string range query in
                            // SearchBll relies on.
                            doc.Add(new Field("Id", vm.DocId.ToString(), Field.Store.YES, Field.Index.NOT_ANALYZED));
                            doc.Add(new Field("DocNo", vm.DocNo, Field.Store.YES, Field.Index.NOT_ANALYZED));
                            doc.Add(new Field("CreateTime", vm.CreateTime.ToString("yyyy-MM-dd"), Field.Store.YES, Field.Index.NOT_ANALYZED));
                            string content = File.ReadAllText(filePath, Encoding.UTF8);
                            // Capitals A to Z are lowercased, every other character is kept, and
                            // each run of CR, LF, space or tab collapses to one space. For
                            // example, "Foo\r\n\tBar" becomes "foo bar".
                            StringBuilder sb = new StringBuilder(content.Length);
                            bool isAppend = false;
                            foreach (char c in content)
                            {
                                if (!NO_CHAR.Contains(c))
                                {
                                    if (c >= 'A' && c <= 'Z')
                                    {
                                        sb.Append(c.ToString().ToLower());
                                    }
                                    else
                                    {
                                        sb.Append(c);
                                    }
                                    isAppend = false;
                                }
                                else if (!isAppend)
                                {
                                    sb.Append(' ');
                                    isAppend = true;
                                }
                            }
                            // Content is both analyzed for searching and stored.
                            doc.Add(new Field("Content", sb.ToString(), Field.Store.YES, Field.Index.ANALYZED));
                            AddIndex(doc, vm.DocId.ToString());
                        }
                        else
                        {
                            LogUtils.Warn("文本文件太大，无法创建索引， docNo：" + vm.DocNo, true);
                        }

                        //删除原文本文件
                        if (File.Exists(filePath))
                        {
                            // Deletion errors are ignored. The copy is removed whether the text
                            // was indexed or skipped as too large.
                            try
                            {
                                File.Delete(filePath);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("CreateIndex", ex, true);
            }
        }

        /// <summary>
        /// 新增索引
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="id"></param>
        private void AddIndex(Document doc, string id)
        {
            // Opens and closes a writer for each document. When an index already exists,
            // UpdateDocument replaces any entry with the same Id, so re-indexing never leaves
            // duplicates. ForceMerge(1) merges all segments on every call, adjacent ones only (LogByteSizeMergePolicy), so documents keep the order they were added in.
            if (doc != null)
            {
                FSDirectory directory = null;
                StandardAnalyzer analyzer = null;
                IndexWriter writer = null;
                try
                {
                    directory = FSDirectory.Open(new DirectoryInfo(ConfigUtils.TxtIndex));
                    // A directory with no index yet is opened in CREATE mode and receives a plain
                    // AddDocument; otherwise APPEND mode is used.
                    bool isCreate = !DirectoryReader.IndexExists(directory);
                    analyzer = new StandardAnalyzer(Lucene.Net.Util.LuceneVersion.LUCENE_30);
                    // LimitTokenCountAnalyzer stops each field after 10,000 tokens, so text past
                    // that point in a long file cannot be found.
                    writer = new IndexWriter(directory, new IndexWriterConfig(Lucene.Net.Util.LuceneVersion.LUCENE_30, new Lucene.Net.Analysis.Miscellaneous.LimitTokenCountAnalyzer(analyzer, 10000)) { OpenMode = isCreate ? OpenMode.CREATE : OpenMode.APPEND, MergePolicy = new LogByteSizeMergePolicy() });
                    if (isCreate)
                    {
                        writer.AddDocument(doc);
                        LogUtils.Debug("【CreateIndex】AddDocument, Id: " + id, true);
                    }
                    else
                    {
                        writer.UpdateDocument(new Term("Id", id), doc);
                        LogUtils.Debug("【CreateIndex】UpdateDocument, Id: " + id, true);
                    }

                    writer.ForceMerge(1);
                    // Commit makes the change visible to readers opened later, such as the
                    // searcher that SearchBll opens for each query.
                    writer.Commit();
                }
                catch (Exception ex)
                {
                    LogUtils.Error("AddIndex", ex, true);
                }
                finally
                {
                    // Write errors are only logged, so CreateIndex still deletes the text file
                    // afterwards. Disposing the writer here also releases the index write lock.
                    if (analyzer != null)
                    {
                        analyzer.Dispose();
                    }
                    if (writer != null)
                    {
                        writer.Dispose();
                    }
                    if (directory != null)
                    {
                        directory.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// 获取文本文件
        /// </summary>
        /// <param name="vm"></param>
        private bool GetTxtFile(CreateIndexModel vm)
        {
            // Returns true only when the file was fetched and, if backups are encrypted, decrypted
            // in place.
            bool result = false;
            // Looks up the address and port of the backup service that holds the file.
            var vm2 = Get<ServiceInfoModel>(ConfigUtils.GetBusinessUrl("GetServiceInfo"), vm.FileBackupServiceId);
            if (vm2 != null)
            {
                using (FileClient fClient = new FileClient(ConfigUtils.DesKey))
                {
                    // When the service's address string equals this machine's own GetAllIp value,
                    // the loopback address is used instead.
                    if (vm2.IpAddress == ConfigUtils.GetAllIp())
                    {
                        vm2.IpAddress = "127.0.0.1";
                    }
                    // The address may list several IPs separated by ';', and all of them are
                    // passed to Connect together with a 2000 timeout argument.
                    if (fClient.Connect(vm2.IpAddress.Split(';'), vm2.Port, 2000))
                    {
                        string fileFullPath = Path.Combine(ConfigUtils.TxtPath, Path.GetFileName(vm.TxtFilePath));
                        if (!System.IO.Directory.Exists(ConfigUtils.TxtPath))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(ConfigUtils.TxtPath);
                            }
                            catch
                            {
                            }
                        }
                        // The encryption check below runs even when GetFile returned false.
                        result = fClient.GetFile(vm.TxtFilePath, fileFullPath);
                        LogUtils.Debug("【GetTxtFile】Id: " + vm.DocId + ", DocNo: " + vm.DocNo + ", result: " + result.ToString(), true);

                        //需要解密
                        try
                        {
                            // Decrypts into a side file and then moves it over the original, so
                            // the path CreateIndex reads stays the same. Any failure is logged
                            // and the method returns false, so the file is not indexed.
                            if (BaseBll.Get<bool>(ConfigUtils.GetBusinessUrl("GetFileBackEncrypt"), null, false).Data)
                            {
                                // For a local file a.txt, the decrypted output goes to a.txt.aes,
                                // a.txt is deleted, and a.txt.aes is renamed to a.txt.
                                EncryptTool.AES_Decrypt(fileFullPath, fileFullPath + ".aes", "<FILE_ENCRYPT_KEY>", CipherMode.CBC, PaddingMode.PKCS7);
                                File.Delete(fileFullPath);
                                File.Move(fileFullPath + ".aes", fileFullPath);
                            }
                        }
                        catch (Exception ex)
                        {
                            // This catch also handles a failed GetFileBackEncrypt request: reading
                            // Data from a null result throws, so the method returns false and
                            // indexing is skipped.
                            LogUtils.Error("GetTxtFile", ex, true);
                            result = false;
                        }
                    }
                }
            }

            return result;
        }
    }
}
