/*
 * Runs a real FileBackupServer on a free port over a fresh temporary store folder. It is driven
 * either through FileClient or by raw TcpSocket frames via Exchange. The server reads its folder,
 * key and port from ConfigUtils statics, so StartServer sets them before constructing it. Every
 * exchange is DES-encrypted with the one key both sides are given. Files the server keeps gain a
 * ".save" suffix under the store, with backslash-separated remote paths becoming subfolders.
 */
using GalbeNex.FileBackup.Client;
using GalbeNex.FileBackup.Common;
using GalbeNex.FileBackup.Controllers;
using GalbeNex.FileBackup.DTO;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

// ConfigUtils is a process-wide static: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileBackup.Tests
{
    public class FileServerTests
    {
        /// <summary>
        /// The same key goes to ConfigUtils.DesKey for the server and to each client, so both ends
        /// encrypt alike.
        /// </summary>
        private const string Key = "TESTKEY8";

        /// <summary>
        /// Binding port 0 makes the OS choose a free port, which is read back and released for the
        /// server to bind.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>A FileBackupServer on a free port over a fresh store folder.</summary>
        private static FileBackupServer StartServer(out int port, out string store)
        {
            // The store is a "Files" folder under a unique temp folder; the tests keep local
            // source files in that parent, outside the store.
            store = Path.Combine(Path.GetTempPath(), "fb-tests-" + Guid.NewGuid().ToString("N"), "Files");
            Directory.CreateDirectory(store);
            // All three settings are read by the server, so they are set before new
            // FileBackupServer.
            ConfigUtils.FilePath = store;
            ConfigUtils.DesKey = Key;
            port = FreePort();
            ConfigUtils.Port = port;
            var server = new FileBackupServer();
            server.Start();
            return server;
        }

        [Fact]
        public void UploadReadDelete_RoundTripsTheBytesThenTheFileIsGone()
        {
            int port; string store;
            using (StartServer(out port, out store))
            {
                // Three and a bit 7 KB chunks, so the upload and the read both loop.
                byte[] data = new byte[3 * 7168 + 123];
                new Random(9).NextBytes(data);
                string local = Path.Combine(Path.GetDirectoryName(store), "in.pdf");
                File.WriteAllBytes(local, data);
                string back = local + ".back";
                // The stored copy appears at store\2026\12\13\DOC20261213.pdf.save, as the next
                // assertions check.
                const string remote = @"2026\12\13\DOC20261213.pdf";

                using (var client = new FileClient(Key))
                {
                    // This Connect overload takes a list of hosts to try, then the port and a
                    // timeout.
                    Assert.True(client.Connect(new[] { "127.0.0.1" }, port, 5000));
                    Assert.True(client.SendFile(local, remote));
                    Assert.True(File.Exists(Path.Combine(store, "2026", "12", "13", "DOC20261213.pdf.save")));

                    Assert.True(client.GetFile(remote, back));
                    // The round trip must return the uploaded bytes exactly, length and content.
                    Assert.Equal(data, File.ReadAllBytes(back));

                    Assert.True(client.DeleteFile(remote));
                    Assert.False(File.Exists(Path.Combine(store, "2026", "12", "13", "DOC20261213.pdf.save")));
                    // Once deleted, a download of the same remote path fails and returns false.
                    Assert.False(client.GetFile(remote, back + "2"));
                }
            }
        }

        [Fact]
        public void Upload_OutsideTheStoreFolder_IsRefused()
        {
            int port; string store;
            using (StartServer(out port, out store))
            {
                string local = Path.Combine(Path.GetDirectoryName(store), "in.txt");
                File.WriteAllText(local, "escape");

                using (var client = new FileClient(Key))
                {
                    Assert.True(client.Connect("127.0.0.1", port, 5000));
                    // A relative path climbing out of the store is refused: SendFile returns
                    // false.
                    Assert.False(client.SendFile(local, "../outside.txt"));
                }
                // Nothing was written beside the store either, under the name the escape would
                // have produced.
                Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(store), "outside.txt.save")));
            }
        }

        [Fact]
        public void HeartBeat_IsAnsweredEncryptedWithTheKey()
        {
            int port; string store;
            using (StartServer(out port, out store))
            using (var socket = new CSR.Sockets.TcpSocket(8192, 8192, 5000, 5000))
            {
                Assert.True(socket.Connect("127.0.0.1", port, 5000));
                // Even a heartbeat reply is encrypted, so decrypting and parsing it with the key
                // proves the key matched.
                Assert.Equal(MsgStatus.OK, Exchange(socket, new MsgData { Cmd = MsgCmd.HeartBeat }).Status);
            }
        }

        [Fact]
        public void DeleteOpenFile_RemovesTheFileBeingUploaded()
        {
            int port; string store;
            using (StartServer(out port, out store))
            using (var socket = new CSR.Sockets.TcpSocket(8192, 8192, 5000, 5000))
            {
                Assert.True(socket.Connect("127.0.0.1", port, 5000));
                var create = new MsgData { Cmd = MsgCmd.CreateFile };
                // CreateFile with a declared length of 10 opens an upload, which the server keeps
                // in a "temp" folder under the store.
                create.SetData(new CreateFileModel { FilePath = @"2026\12\13\DOC1.pdf", FileLength = 10 });
                Assert.Equal(MsgStatus.OK, Exchange(socket, create).Status);
                // Single also asserts that exactly one temporary file exists at this point.
                string temp = Directory.GetFiles(Path.Combine(store, "temp")).Single();

                // DeleteOpenFile carries no data: it acts on the upload opened on this same
                // connection.
                Assert.Equal(MsgStatus.OK, Exchange(socket, new MsgData { Cmd = MsgCmd.DeleteOpenFile }).Status);
                Assert.False(File.Exists(temp));
            }
        }

        /// <summary>One request and its reply as FileClient speaks them: DES with the key, one frame each way.</summary>
        private static MsgData Exchange(CSR.Sockets.TcpSocket socket, MsgData msg)
        {
            // One request frame out and one reply frame back, serialized then DES-encrypted, as
            // FileClient frames them.
            socket.Send(CSR.Common.DESUtils.Encrypt(msg.Serialize(), Key));
            return MsgData.Deserialize(CSR.Common.DESUtils.Decrypt(socket.Receive(), Key));
        }
    }
}
