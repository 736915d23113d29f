using CSR.Common;
using CSR.Sockets;
using GalbeNex.Business.DTO;
using GalbeNex.FullTextSearch.Common;
using GalbeNex.FullTextSearch.Controllers;
using GalbeNex.FullTextSearch.DTO;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using P = GalbeNex.FileBackup.DTO;

// ConfigUtils and the Bll singletons are process-wide statics: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FullTextSearch.Tests
{
    /// <summary>
    /// One FullTextSearchServer on a free port, with a stand-in Business hub (HTTP) and file backup
    /// server (file protocol) on free ports, and two documents indexed through the CreateIndex
    /// command: 101 "apple … report", 102 "toner … report".
    /// </summary>
    static class TestSupport
    {
        private static readonly object sync = new object();
        /// <summary>
        /// This is set only after setup completes; if setup throws, the next test runs it again in
        /// a new Root.
        /// </summary>
        private static bool ready;
        public static int Port;
        public static string Root;

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// The loop reads until done holds or 15 seconds pass. It returns the last value either
        /// way, so a caller needing the condition must check it.
        /// </summary>
        public static T Poll<T>(Func<T> read, Func<T, bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            T value = read();
            while (!done(value) && DateTime.Now < end)
            {
                Thread.Sleep(100);
                value = read();
            }
            return value;
        }

        public static void EnsureIndexed()
        {
            lock (sync)
            {
                if (ready) return;
                Root = Path.Combine(Path.GetTempPath(), "fts-tests-" + Guid.NewGuid().ToString("N"));
                string files = Path.Combine(Root, "files");
                Directory.CreateDirectory(files);
                // The two documents use CRLF and LF line endings respectively.
                File.WriteAllText(Path.Combine(files, "doc101.txt"), "Quarterly report\r\nThe Apple harvest grew.");
                File.WriteAllText(Path.Combine(files, "doc102.txt"), "Meeting report\nBudget for printers and toner.");

                // The file server starts first because the hub's service reply carries its port.
                int filePort = StartFileServer(files);
                int hubPort = StartHub(filePort);
                ConfigUtils.BusinessAddress = new List<string> { "127.0.0.1:" + hubPort };
                ConfigUtils.TxtPath = Path.Combine(Root, "Txt");
                ConfigUtils.TxtIndex = Path.Combine(Root, "TxtIndex");
                Port = FreePort();
                ConfigUtils.Port = Port;
                new FullTextSearchServer().Start();

                Assert.Equal(MsgStatus.OK, Send(MsgCmd.CreateIndex, new CreateIndexModel { DocId = 101, DocNo = "D101", TxtFilePath = "doc101.txt", FileBackupServiceId = 1, CreateTime = DateTime.Now }).Status);
                Assert.Equal(MsgStatus.OK, Send(MsgCmd.CreateIndex, new CreateIndexModel { DocId = 102, DocNo = "D102", TxtFilePath = "doc102.txt", FileBackupServiceId = 1, CreateTime = DateTime.Now }).Status);
                // The wait lasts until both documents are found by search; the poll's result is
                // not asserted, so a late index surfaces in the tests themselves.
                Poll(() => Search("report", 1, 10).TotalCount, n => n == 2);
                ready = true;
            }
        }

        /// <summary>One request on a new connection, the way 095 FullTextSearchCilent sends it.</summary>
        public static MsgData Send<T>(MsgCmd cmd, T data)
        {
            // A new connection serves each request.
            using (var s = new TcpSocket(8192, 8192))
            {
                s.ReceiveTimeout = 10000;
                Assert.True(s.Connect("127.0.0.1", Port, 2000));
                var msg = new MsgData { Cmd = cmd };
                msg.SetData(data);
                s.Send(EncryptUtils.Encrypt(msg.Serialize()));
                return MsgData.Deserialize(EncryptUtils.Decrypt(s.Receive()));
            }
        }

        public static GalbeNex.FullTextSearch.DTO.PageDataModel<int> Search(string keyword, int pageIndex, int pageSize)
        {
            var reply = Send(MsgCmd.TextSearch, new TextSearchParamModel { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
            // A reply without data becomes an empty page, so callers can read TotalCount without a
            // null check.
            return reply.GetData<GalbeNex.FullTextSearch.DTO.PageDataModel<int>>() ?? new GalbeNex.FullTextSearch.DTO.PageDataModel<int>();
        }

        private static int StartHub(int filePort)
        {
            int port = FreePort();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            // This background thread answers requests one at a time forever; any path it does not
            // know gets an empty body.
            new Thread(() =>
            {
                while (true)
                {
                    var ctx = http.GetContext();
                    string path = ctx.Request.Url.AbsolutePath.Trim('/');
                    string body = "";
                    // The service lookup reply is encrypted, while the GetFileBackEncrypt reply is
                    // plain JSON with Data false.
                    if (path == "FullTextSearch/Service/Get")
                        body = EncryptUtils.Encrypt(JsonConvert.SerializeObject(new ResultModel<ServiceInfoModel> { Status = ResultStatus.Success.GetValue(), Data = new ServiceInfoModel { Id = 1, IpAddress = "127.0.0.1", Port = filePort } }));
                    else if (path == "Service/GetFileBackEncrypt")
                        body = JsonConvert.SerializeObject(new ResultModel<bool> { Status = ResultStatus.Success.GetValue(), Data = false });
                    byte[] b = Encoding.UTF8.GetBytes(body);
                    ctx.Response.OutputStream.Write(b, 0, b.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return port;
        }

        private static int StartFileServer(string folder)
        {
            int port = FreePort();
            // Each connection maps to its open file, so a GetFileData or CloseFile acts on the
            // file that connection opened.
            var open = new Dictionary<TcpSocketAsync, FileStream>();
            var server = new TcpServer(8192, 8192);
            server.ClientReceiveEvent += (c, data, len) =>
            {
                var m = P.MsgData.Deserialize(DESUtils.Decrypt(data, ConfigUtils.DesKey));
                var cmd = m.Cmd;
                // The request object is reused as the reply: it is cleared with Rest, its Cmd is
                // put back, and its status is set to OK.
                m.Rest();
                m.Cmd = cmd;
                m.Status = P.MsgStatus.OK;
                if (cmd == P.MsgCmd.OpenFile)
                {
                    // The OpenFile data is a file name relative to the served folder; the reply
                    // carries the file's length.
                    open[c] = File.OpenRead(Path.Combine(folder, m.GetData<string>()));
                    m.SetData(open[c].Length);
                }
                else if (cmd == P.MsgCmd.GetFileData)
                {
                    var q = m.GetData<P.GetFileDataModel>();
                    var buf = new byte[q.DataSize];
                    open[c].Seek(q.Index, SeekOrigin.Begin);
                    int n = open[c].Read(buf, 0, buf.Length);
                    // The buffer is trimmed to the bytes actually read: for a 50-byte file, index
                    // 40 with DataSize 8192 gives n = 10.
                    Array.Resize(ref buf, n);
                    m.SetData(new P.FileDataModel { Index = q.Index, DataLength = n, Data = buf });
                }
                else if (cmd == P.MsgCmd.CloseFile)
                {
                    // The stream is disposed and dropped from the map; a later GetFileData on this
                    // connection would then throw KeyNotFoundException.
                    open[c].Dispose();
                    open.Remove(c);
                }
                // Every command, including ones not handled above, gets an encrypted OK reply.
                c.Send(DESUtils.Encrypt(m.Serialize(), ConfigUtils.DesKey));
            };
            server.Start(port);
            return port;
        }
    }
}
