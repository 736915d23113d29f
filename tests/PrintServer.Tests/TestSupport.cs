using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using CSR.Sockets;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Bll;
using GalbeNex.Print.Common;
using GalbeNex.Print.DTO;
using Xunit;

// ConfigUtils, BaseBll's address, the queues and port 9100 are process-wide: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrintServer.Tests
{
    /// <summary>
    /// One print service for the whole assembly: the host's dispatcher on a free port, a DocPath in a temp
    /// folder, raw jobs sent over TCP 9100, 026 talking to the hub stand-in; the document queue started.
    /// </summary>
    static class Service
    {
        public static readonly HubStandIn Hub;
        public static readonly int Port;

        static Service()
        {
            Hub = new HubStandIn();
            ConfigUtils.DocPath = Path.Combine(Path.GetTempPath(), "ps_" + Guid.NewGuid().ToString("n"), "Doc");
            Directory.CreateDirectory(ConfigUtils.GetTempPath());
            ConfigUtils.RawSendPrinterType = RawSendPrinterType.TCP_9100;
            Port = HubStandIn.FreePort();
            ConfigUtils.Port = Port;
            BaseBll.BusinessAddress = "127.0.0.1:" + Hub.Port;

            new GalbeNex.Print.WinService.PrintServer().Start();
            DocmentBll.Instance.Start();
        }

        /// <summary>Sends one request as 095's PrintClient does and returns the reply.</summary>
        public static MsgData Send<T>(TcpSocket socket, MsgCmd cmd, T param)
        {
            var msg = new MsgData() { Cmd = cmd };
            msg.SetData(param);
            socket.Send(EncryptUtils.Encrypt(msg.Serialize()));
            return MsgData.Deserialize(EncryptUtils.Decrypt(socket.Receive()));
        }

        public static TcpSocket Connect()
        {
            var socket = new TcpSocket(8192, 8192) { ReceiveTimeout = 20000, SendTimeout = 20000 };
            Assert.True(socket.Connect("127.0.0.1", Port, 5000));
            return socket;
        }

        /// <summary>Uploads a file into DocPath\temp with CreateFile / UploadFileData / CloseFile.</summary>
        public static void Upload(string name, byte[] content)
        {
            using (var socket = Connect())
            {
                var reply = Send(socket, MsgCmd.CreateFile, new CreateFileModel { FilePath = name, FileLength = content.Length });
                Assert.Equal(MsgStatus.OK, reply.Status);
                var next = reply.GetData<GetFileDataModel>();
                while (next.Index < content.Length)
                {
                    int size = (int)Math.Min(next.DataSize, content.Length - next.Index);
                    byte[] block = new byte[size];
                    Array.Copy(content, next.Index, block, 0, size);
                    reply = Send(socket, MsgCmd.UploadFileData, new FileDataModel { Index = next.Index, Data = block, DataLength = size });
                    Assert.Equal(MsgStatus.OK, reply.Status);
                    next = reply.GetData<GetFileDataModel>();
                }
                Assert.Equal(MsgStatus.OK, Send(socket, MsgCmd.CloseFile, 0).Status);
            }
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            for (int waited = 0; waited < milliseconds; waited += 100)
            {
                if (condition()) return true;
                Thread.Sleep(100);
            }
            return condition();
        }
    }
}
