/*
 * Drives the card-reader server over TCP and checks what it forwards to the hub. StartServer sets
 * ConfigUtils and the hub's two card routes, then starts one NetCardMachineServer that all three
 * tests share, though each test opens its own connection. Tagged readers send UTF-16 m_s_i
 * messages built from Field pieces, and Exchange returns their feedback field. A plain line reader
 * sends raw ASCII ended by CR/LF. The hub keeps one queue per route across tests, so each test
 * takes off the posts it causes.
 */
using GalbeNex.Business.DTO;
using GalbeNex.SwipingCard.Common;
using GalbeNex.SwipingCard.Controllers;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Devices.Tests
{
    public class SwipingCardTests
    {
        /// <summary>
        /// Static so the server and its process-wide registration loop start once, whichever test
        /// runs first.
        /// </summary>
        private static NetCardMachineServer server;

        /// <summary>One 069 server per process (its registration loop is process-wide), on a free port, talking to the hub stand-in.</summary>
        private static int StartServer()
        {
            if (server == null)
            {
                ConfigUtils.DesKey = HubStub.DesKey;
                ConfigUtils.BusinessAddress = new List<string> { HubStub.Instance.Address };
                ConfigUtils.Port = HubStub.FreeTcpPort();
                HubStub.Instance.On("SwipingCard/CardMachine/Register", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":true}");
                // Card number 9999 gets Status 2 with a refusal text, and every other card is
                // accepted. The match looks for the quoted "9999" in the posted JSON.
                HubStub.Instance.On("SwipingCard/CardMachine/SwipingCard", d => d.Contains("\"9999\"")
                    ? "{\"Status\":2,\"Msg\":\"未绑定用户\",\"Data\":false}"
                    : "{\"Status\":1,\"Msg\":\"\",\"Data\":true}");
                server = new NetCardMachineServer();
                server.Start();
            }
            // Later calls skip setup and return the port chosen the first time.
            return ConfigUtils.Port;
        }

        private static string Field(string name, string value)
        {
            return "<m_f><m_f_n>" + name + "</m_f_n><m_f_v>" + value + "</m_f_v></m_f>";
        }

        /// <summary>Sends one tagged message (UTF-16, as UseEncoding "unicode") and returns the feedback field.</summary>
        private static string Exchange(TcpClient client, string fields)
        {
            byte[] msg = Encoding.Unicode.GetBytes("<m_s_i>" + fields + "</m_s_i>");
            client.GetStream().Write(msg, 0, msg.Length);
            var buffer = new byte[8192];
            // Read then blocks at most 20 s and throws IOException instead of hanging the test.
            client.ReceiveTimeout = 20000;
            // One Read of up to 8192 bytes takes the reply, which must arrive in a single piece.
            int n = client.GetStream().Read(buffer, 0, buffer.Length);
            var reply = new NetCardMessageParser("unicode").getMessage(buffer.Take(n).ToArray());
            return reply.getFieldValue("feedback");
        }

        [Fact]
        public void ReaderRegistersAndSwipeReachesHubLogin()
        {
            int port = StartServer();
            // The other services of this test process register at the same hub: find this one (48).
            ServiceRegisterModel register;
            do
            {
                // With no post within 20 s, Next gives null and "{}" deserializes to ServiceType
                // 0, which ends the loop and fails the assert instead of blocking forever.
                register = JsonConvert.DeserializeObject<ServiceRegisterModel>(HubStub.Instance.Next("Service/Register") ?? "{}");
            }
            while (register.ServiceType != 48 && register.ServiceType != 0);
            Assert.Equal(48, register.ServiceType);

            using (var client = new TcpClient("127.0.0.1", port))
            {
                // A STATUS message with reader_ip registers that reader, and the hub sees the IP
                // as Address.
                Assert.Equal("注册成功！", Exchange(client, Field("biz_flag", "STATUS") + Field("reader_ip", "10.0.0.8")));
                var reader = JsonConvert.DeserializeObject<CardMachineModel>(HubStub.Instance.Next("SwipingCard/CardMachine/Register"));
                Assert.Equal("10.0.0.8", reader.Address);

                // The card number goes out padded with spaces and reaches the hub trimmed, with
                // reader_id as SerialNo.
                Assert.Equal("刷卡成功！", Exchange(client, Field("biz_flag", "CARD") + Field("reader_id", "10.0.0.8") + Field("card_no", " 00123456 ")));
                var swipe = JsonConvert.DeserializeObject<SwipingCardModel>(HubStub.Instance.Next("SwipingCard/CardMachine/SwipingCard"));
                Assert.Equal("00123456", swipe.CardNo);
                Assert.Equal("10.0.0.8", swipe.SerialNo);

                // The hub's refusal text goes back to the reader as its feedback.
                Assert.Equal("未绑定用户", Exchange(client, Field("biz_flag", "CARD") + Field("reader_id", "10.0.0.8") + Field("card_no", "9999")));
                // Takes the refused swipe off the queue so that later Next calls start at their
                // own posts.
                HubStub.Instance.Next("SwipingCard/CardMachine/SwipingCard");
            }
        }

        [Fact]
        public void PlainLineReaderCardIsJoinedTrimmedAndLowerCased()
        {
            int port = StartServer();
            using (var client = new TcpClient("127.0.0.1", port))
            {
                // A line reader sends the card number in pieces; the piece ending in CR/LF completes it.
                byte[] first = Encoding.ASCII.GetBytes(" AB12");
                client.GetStream().Write(first, 0, first.Length);
                // The pause lets the first piece reach the server on its own before the rest.
                Thread.Sleep(300);
                byte[] rest = Encoding.ASCII.GetBytes("CD\r\n");
                client.GetStream().Write(rest, 0, rest.Length);

                // A plain reader is registered under its connection's address before its swipe is
                // posted.
                var reader = JsonConvert.DeserializeObject<CardMachineModel>(HubStub.Instance.Next("SwipingCard/CardMachine/Register"));
                Assert.Equal("127.0.0.1", reader.Address);
                var swipe = JsonConvert.DeserializeObject<SwipingCardModel>(HubStub.Instance.Next("SwipingCard/CardMachine/SwipingCard"));
                // " AB12" plus "CD\r\n" arrives as "ab12cd": joined, trimmed of spaces and CR/LF,
                // and lower-cased.
                Assert.Equal("ab12cd", swipe.CardNo);
                Assert.Equal("127.0.0.1", swipe.SerialNo);
            }
        }

        [Fact]
        public void BlankCardNumberIsRefusedWithoutCallingTheHub()
        {
            int port = StartServer();
            using (var client = new TcpClient("127.0.0.1", port))
            {
                // The server answers a card number of only spaces itself, so no hub post is
                // awaited.
                Assert.Equal("卡号无法识别！", Exchange(client, Field("biz_flag", "CARD") + Field("reader_id", "10.0.0.9") + Field("card_no", "   ")));
            }
        }
    }
}
