/*
 * Provides shared helpers for the relay tests and two in-process network peers that those tests
 * reach over loopback. TestSupport hands out free ports, scratch folders and a polling wait.
 * HubStandIn serves multipart HTTP forms and records calls in Calls, which a test reads back
 * through WasCalled or LastData. PrintFileStandIn accepts TCP connections carrying
 * length-prefixed, DES-encrypted MsgData frames and stores each closed upload in Files. Each peer
 * runs its accept loop on a background thread and passes each request to the thread pool, so the
 * test thread reads their state through concurrent collections.
 */
using CSR.Common;
using GalbeNex.FileBackup.DTO;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

// The parts' ConfigUtils and BaseBll are process-wide statics: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Relay.Tests
{
    static class TestSupport
    {
        /// <summary>
        /// Key used for every DES encrypt and decrypt in this file, shared with the code under
        /// test.
        /// </summary>
        public const string DesKey = "<DESKEY>";

        public static int FreePort()
        {
            // Binding to port 0 lets the system assign an unused loopback port; the number is read
            // back and the listener stopped so the caller can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Calls read until done accepts the value or 30 seconds pass.</summary>
        public static T Poll<T>(Func<T> read, Func<T, bool> done, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // read runs once before any check, so a value that already satisfies done returns
            // without sleeping. On timeout the last value read is returned rather than an error,
            // so callers must assert on it. With the default 30 seconds and 100 ms sleeps, read
            // runs roughly 300 times at most.
            T value = read();
            while (!done(value) && DateTime.Now < end)
            {
                Thread.Sleep(100);
                value = read();
            }
            return value;
        }

        public static string TempDir()
        {
            // The N format gives 32 hex digits with no dashes, so each call gets its own folder
            // under the system temp path; nothing here deletes it.
            string dir = Path.Combine(Path.GetTempPath(), "relay-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    /// <summary>
    /// Test-only stand-in for the business hub (050/063 is not running in these tests): an HTTP
    /// listener on 127.0.0.1 that takes the hub's form (id, key, DES-encrypted JSON data), answers
    /// Service/Register in plain JSON with an id and key, refuses other calls whose key is not the
    /// one it issued (as 063's AuthAttribute does, in plain JSON), and answers the rest through the
    /// route handlers a test sets, encrypted as 063's EncryptController does.
    /// </summary>
    public sealed class HubStandIn : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// Handlers keyed by the route without surrounding slashes and matched case-insensitively.
        /// Each handler receives the decrypted JSON of the data field, or an empty string when that
        /// field is absent, and its return value becomes Data in the encrypted reply.
        /// </summary>
        public readonly ConcurrentDictionary<string, Func<string, object>> Routes = new ConcurrentDictionary<string, Func<string, object>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Calls in arrival order as (route, data) pairs. Service/Register stores the raw data
        /// field, authorized calls store the decrypted JSON, and refused calls are stored as
        /// "refused:" plus the route with null data. Home/Test is not logged.
        /// </summary>
        public readonly ConcurrentQueue<KeyValuePair<string, string>> Calls = new ConcurrentQueue<KeyValuePair<string, string>>();
        /// <summary>
        /// This is the key returned on registration and the only key accepted on other routes;
        /// volatile so a change made on the test thread is seen by handler threads.
        /// </summary>
        public volatile string ValidKey = "key-1";
        /// <summary>
        /// When false, Service/Register answers with Status 2 and null Data.
        /// </summary>
        public volatile bool AcceptRegistration = true;

        private static HubStandIn shared;
        public static HubStandIn Shared
        {
            get
            {
                // Created on the first read on a fresh port, then reused by later reads.
                if (shared == null)
                    shared = new HubStandIn(TestSupport.FreePort());
                return shared;
            }
        }

        public HubStandIn(int port)
        {
            Port = port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            // The listener starts before the loop thread, so the IsListening check in Loop passes
            // on the first pass; a background thread does not keep the test process alive.
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public int Port { get; private set; }
        /// <summary>
        /// Host and port without a scheme.
        /// </summary>
        public string Address { get { return "127.0.0.1:" + Port; } }

        /// <summary>
        /// Refused calls are logged under "refused:" plus the route, so WasCalled(route) is false
        /// for them.
        /// </summary>
        public bool WasCalled(string route)
        {
            foreach (var call in Calls)
                if (string.Equals(call.Key, route, StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }

        public string LastData(string route)
        {
            // The scan keeps overwriting data, so the latest matching entry wins. Null comes back
            // both when the route was never called and when the recorded data was null.
            string data = null;
            foreach (var call in Calls)
                if (string.Equals(call.Key, route, StringComparison.OrdinalIgnoreCase))
                    data = call.Value;
            return data;
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext blocks until a request arrives and throws once Dispose closes the
                // listener, which ends this thread.
                try { ctx = listener.GetContext(); }
                catch { return; }
                // ctx is declared inside the loop, so each queued lambda captures its own context,
                // and a slow handler does not hold up later requests.
                ThreadPool.QueueUserWorkItem(o => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            // Trim removes leading and trailing slashes: a request to "/Service/Register/" gives
            // "Service/Register".
            string route = ctx.Request.Url.AbsolutePath.Trim('/');
            Dictionary<string, string> form = ReadForm(ctx.Request);
            string body;
            // Home/Test answers plain "ok" with no key check and no log entry, although the body
            // has already been read.
            if (route.Equals("Home/Test", StringComparison.OrdinalIgnoreCase))
            {
                body = "ok";
            }
            else if (route.Equals("Service/Register", StringComparison.OrdinalIgnoreCase))
            {
                // Registration is handled before the key check so a client without a key can
                // obtain one; the reply is plain JSON, not encrypted.
                Calls.Enqueue(new KeyValuePair<string, string>(route, Get(form, "data")));
                body = AcceptRegistration
                    ? JsonConvert.SerializeObject(new { Status = 1, Msg = "", Data = new { Id = 1, Key = ValidKey } })
                    : JsonConvert.SerializeObject(new { Status = 2, Msg = "", Data = (object)null });
            }
            else if (Get(form, "key") != ValidKey)
            {
                // Any other route whose key field is missing or differs from ValidKey ends up
                // here; a missing field gives null, which never equals ValidKey's initial value.
                Calls.Enqueue(new KeyValuePair<string, string>("refused:" + route, null));
                body = JsonConvert.SerializeObject(new { Status = 2, Msg = "非法请求！", Data = (object)null });
            }
            else
            {
                string data = Get(form, "data");
                // An empty or missing data field gives an empty JSON string instead of calling
                // Decrypt.
                string json = string.IsNullOrEmpty(data) ? "" : DESUtils.Decrypt(data, TestSupport.DesKey);
                Calls.Enqueue(new KeyValuePair<string, string>(route, json));
                Func<string, object> handler;
                // A matching handler's result is wrapped with Status 1. An unknown route gets
                // Status 2 with a "no route" message, and both replies are encrypted.
                string result = Routes.TryGetValue(route, out handler)
                    ? JsonConvert.SerializeObject(new { Status = 1, Msg = "", Data = handler(json) })
                    : JsonConvert.SerializeObject(new { Status = 2, Msg = "no route " + route, Data = (object)null });
                body = DESUtils.Encrypt(result, TestSupport.DesKey);
            }
            // Every reply body is UTF-8 text; Close sends the response and ends the request.
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        /// <summary>
        /// A missing field gives null, which the key comparison then treats as a wrong key.
        /// </summary>
        private static string Get(Dictionary<string, string> form, string name)
        {
            string value;
            return form.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// Only multipart bodies are parsed: if the Content-Type has no boundary, the form is
        /// empty. The text is split on "--" plus the boundary. In each part the headers end at the
        /// first blank line, the field name comes from name="..." within those headers, and the
        /// CRLF before the next boundary is removed from the value.
        /// </summary>
        private static Dictionary<string, string> ReadForm(HttpListenerRequest request)
        {
            var form = new Dictionary<string, string>();
            string text;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                text = reader.ReadToEnd();
            string type = request.ContentType ?? "";
            int b = type.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (b < 0)
                return form;
            // 9 is the length of "boundary=". For example, boundary="abc" gives "--abc".
            string boundary = "--" + type.Substring(b + 9).Trim('"');
            foreach (string part in text.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int headEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                int n = part.IndexOf("name=\"", StringComparison.Ordinal);
                // This skips the preamble, the closing "--" piece, and parts whose name= appears
                // only after the headers.
                if (headEnd < 0 || n < 0 || n > headEnd)
                    continue;
                // 6 is the length of name=" and the name runs to the next double quote.
                string name = part.Substring(n + 6, part.IndexOf('"', n + 6) - n - 6);
                string value = part.Substring(headEnd + 4);
                if (value.EndsWith("\r\n"))
                    value = value.Substring(0, value.Length - 2);
                // A repeated field name keeps its last value.
                form[name] = value;
            }
            return form;
        }

        public void Dispose()
        {
            // Closing the listener makes the pending GetContext throw, which ends Loop.
            listener.Close();
        }
    }

    /// <summary>
    /// Test-only stand-in for the print service's file port (no print service host exists yet): takes
    /// 058 FileCilent's CreateFile / UploadFileData / CloseFile messages (protobuf MsgData,
    /// DES-encrypted, 4-byte little-endian length prefix as CSR.Sockets frames them) and keeps the
    /// received files.
    /// </summary>
    public sealed class PrintFileStandIn : IDisposable
    {
        private readonly TcpListener listener;
        /// <summary>
        /// Finished uploads keyed by the FilePath from CreateFile. They are stored only on
        /// CloseFile, so a file appears only after the client closes it, and a later upload to the
        /// same path replaces it.
        /// </summary>
        public readonly ConcurrentDictionary<string, byte[]> Files = new ConcurrentDictionary<string, byte[]>();

        public PrintFileStandIn()
        {
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The assigned port is read back after Start so tests can point the client at Port.
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public int Port { get; private set; }

        private void Loop()
        {
            while (true)
            {
                TcpClient client;
                // AcceptTcpClient throws after Dispose stops the listener, which ends this thread;
                // each connection is served on the thread pool.
                try { client = listener.AcceptTcpClient(); }
                catch { return; }
                ThreadPool.QueueUserWorkItem(o => Serve(client));
            }
        }

        /// <summary>
        /// Serves one connection as a sequence of request and reply frames. Each frame is
        /// decrypted, deserialized and answered with the same Cmd and Status OK. name and file hold
        /// this connection's upload in progress, so CreateFile has to come before UploadFileData
        /// and CloseFile. The loop returns when the stream ends before a complete frame.
        /// </summary>
        private void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                string name = null;
                MemoryStream file = null;
                while (true)
                {
                    byte[] frame = ReadFrame(stream);
                    if (frame == null)
                        return;
                    MsgData msg = MsgData.Deserialize(DESUtils.Decrypt(frame, TestSupport.DesKey));
                    var reply = new MsgData { Cmd = msg.Cmd, Status = MsgStatus.OK };
                    if (msg.Cmd == MsgCmd.CreateFile)
                    {
                        name = msg.GetData<CreateFileModel>().FilePath;
                        file = new MemoryStream();
                        // The reply asks for data from offset 0 in chunks of 7 * 1024 = 7168
                        // bytes.
                        reply.SetData(new GetFileDataModel { Index = 0, DataSize = 7 * 1024 });
                    }
                    else if (msg.Cmd == MsgCmd.UploadFileData)
                    {
                        var data = msg.GetData<FileDataModel>();
                        // Writing at data.Index means a resent chunk overwrites its earlier copy
                        // rather than being appended. The next requested Index is the stream
                        // length: after chunks of 7168 bytes at 0 and at 7168, the reply asks for
                        // 14336.
                        file.Position = data.Index;
                        file.Write(data.Data, 0, data.DataLength);
                        reply.SetData(new GetFileDataModel { Index = file.Length, DataSize = 7 * 1024 });
                    }
                    else if (msg.Cmd == MsgCmd.CloseFile && name != null)
                    {
                        // A CloseFile received before any CreateFile is still answered but stores
                        // nothing.
                        Files[name] = file.ToArray();
                    }
                    byte[] payload = DESUtils.Encrypt(reply.Serialize(), TestSupport.DesKey);
                    // Replies use the same framing as requests: the length from BitConverter, then
                    // the encrypted payload.
                    stream.Write(BitConverter.GetBytes(payload.Length), 0, 4);
                    stream.Write(payload, 0, payload.Length);
                }
            }
        }

        private static byte[] ReadFrame(Stream stream)
        {
            // This reads the 4-byte length and then that many payload bytes. The result is null if
            // the stream ends before either part is complete.
            byte[] head = ReadExactly(stream, 4);
            return head == null ? null : ReadExactly(stream, BitConverter.ToInt32(head, 0));
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                // A single Read can return fewer bytes than requested, hence the loop; 0 means the
                // peer closed the connection.
                int n = stream.Read(buffer, offset, count - offset);
                if (n <= 0)
                    return null;
                offset += n;
            }
            return buffer;
        }

        public void Dispose()
        {
            // Stopping the listener makes AcceptTcpClient throw, which ends Loop; connections
            // already being served are not closed by this.
            listener.Stop();
        }
    }
}
