/*
 * Runs the card login path end to end. AuthFixture points the process-wide ConfigUtils at a
 * HubStandIn, starts an authentication server and a pull-print server on free ports, and is shared
 * by every class of the "SdkServer" collection. CardLoginTests posts UserAuthenticate XML carrying
 * a base64 card to the authentication port, then checks the XML reply and the calls Hub recorded.
 * One test instead runs an ExtAuthCommunication receiver and client against each other on a port
 * of their own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using GalbeNex.SDK.Dradevio.Common;
using TORTALIN.DradevioMFP;
using Xunit;

namespace SdkServer.Tests
{
    /// <summary>
    /// 088's authentication server (AuthServer + LinkServer + network card port) and pull-print server
    /// against the hub stand-in. One per run: 088 keeps the hub address in statics.
    /// </summary>
    public sealed class AuthFixture : IDisposable
    {
        public readonly HubStandIn Hub = new HubStandIn();
        public readonly int AuthPort = HubStandIn.FreePort();
        public readonly int PrintPort = HubStandIn.FreePort();
        private readonly AuthService service = new AuthService();
        private readonly Training.Pull.PrintService printService = new Training.Pull.PrintService();

        public AuthFixture()
        {
            // The servers reach the hub through these process-wide settings, so the hub's key and
            // port are set before either service starts.
            ConfigUtils.DesKey = HubStandIn.DesKey;
            ConfigUtils.BusinessAddress = new List<string> { "127.0.0.1:" + Hub.Port };
            // Only AuthPort is used by the tests; the two other listeners get free ports of their
            // own.
            service.StartAuthService(AuthPort, HubStandIn.FreePort(), HubStandIn.FreePort());
            printService.StartService(PrintPort);
        }

        public void Dispose()
        {
            printService.StopService();
            Hub.Dispose();
        }
    }

    /// <summary>
    /// xUnit builds one AuthFixture for every class marked [Collection("SdkServer")] and runs those
    /// classes one after another, never in parallel.
    /// </summary>
    [CollectionDefinition("SdkServer")]
    public class SdkServerCollection : ICollectionFixture<AuthFixture> { }

    [Collection("SdkServer")]
    public class CardLoginTests
    {
        private readonly AuthFixture fx;

        public CardLoginTests(AuthFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>The device's UserAuthenticate for a card read by the panel's IC card reader; the reply element.</summary>
        private XmlElement SwipeCard(byte[] card)
        {
            // The card bytes travel base64-encoded in AuthenticationData, with IcCard as the card
            // type.
            string xml = "<UserAuthenticate><CardType>IcCard</CardType><AuthenticationData>" + Convert.ToBase64String(card)
                + "</AuthenticationData><AuthenticationScreen><ScreenID>AUTHSCREEN</ScreenID></AuthenticationScreen></UserAuthenticate>";
            var request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + fx.AuthPort + "/UserAuthenticate");
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Proxy = null;
            byte[] body = Encoding.UTF8.GetBytes(xml);
            using (Stream s = request.GetRequestStream()) s.Write(body, 0, body.Length);
            // GetResponse throws a WebException on an error status, which fails the test before
            // any XML is parsed.
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                var doc = new XmlDocument();
                doc.LoadXml(reader.ReadToEnd());
                return doc.DocumentElement;
            }
        }

        [Fact]
        public void SeededCardLogsIn()
        {
            XmlElement reply = SwipeCard(new byte[] { 0x12, 0x34, 0x56, 0x78 });

            // Bytes 12 34 56 78 are the seeded card 12345678, which the hub answers with user 12,
            // alice.
            Assert.Equal("True", reply["Result"].InnerText);
            Assert.Equal("alice", reply["User"]["UserName"].InnerText);
            Assert.Equal("12", reply["User"]["UserID"].InnerText);
            // The hub must have received the card as the quoted string "12345678" in its CardLogin
            // data.
            lock (fx.Hub.Calls)
                Assert.Contains(fx.Hub.Calls, c => c.Key == "PrintSdk/User/CardLogin" && c.Value.Contains("\"12345678\""));
        }

        [Fact]
        public void CardEndingInAnFDigitReachesTheHubWhole()
        {
            // A last byte of 0x7F must arrive as "1234567F": all eight hex digits, the final F
            // included.
            SwipeCard(new byte[] { 0x12, 0x34, 0x56, 0x7F });

            lock (fx.Hub.Calls)
                Assert.Contains(fx.Hub.Calls, c => c.Key == "PrintSdk/User/CardLogin" && c.Value.Contains("\"1234567F\""));
        }

        /// <summary>The network card port's own client (061 ExtAuthCommunication.ServerSend) gets a reply longer than one read whole.</summary>
        [Fact]
        public void NetworkCardLoginsLongReplyArrivesWhole()
        {
            int port = HubStandIn.FreePort();
            // A 104-character reply, mostly non-ASCII, that must come back unchanged.
            string answer = "NG: " + new string('\u8a8d', 100);
            var receiver = new AppCommLib.ExtAuthCommunication();
            receiver.ExtAuthEvent += (sender, e) => answer;
            receiver.ServerStart(port);
            try
            {
                Assert.Equal(answer, receiver.ServerSend("127.0.0.1", port, "{ \"card\" : \"in\" , \"username\" : \"alice\" }"));
            }
            finally
            {
                // Stopped in finally so the listener on this port ends even when the assertion
                // fails.
                receiver.ServerStop();
            }
        }

        [Fact]
        public void UnknownCardIsRefused()
        {
            XmlElement reply = SwipeCard(new byte[] { 0x0A, 0x0B, 0x0C, 0x0D });

            // The hub answers NotFoundUser for this card, so the panel must get Result False with
            // Reset True and a non-empty ErrorMessage.
            Assert.Equal("False", reply["Result"].InnerText);
            Assert.Equal("True", reply["Reset"].InnerText);
            Assert.False(string.IsNullOrEmpty(reply["ErrorMessage"].InnerText));
        }
    }
}
