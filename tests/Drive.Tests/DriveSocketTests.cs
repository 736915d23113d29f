using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using GalbeNex.Drive.Controllers;
using Xunit;
using Tests.Shared;

namespace Drive.Tests
{
    /// <summary>
    /// The older socket protocol: 052's NetMessageServer (the host's server) on a free port, its 008 BLL
    /// calling the hub stand-in.
    /// </summary>
    public class DriveSocketTests : IDisposable
    {
        private readonly HubStandIn hub = new HubStandIn();
        private readonly NetMessageServer server = new NetMessageServer();
        private readonly int port = HubStandInBase.FreePort();

        public DriveSocketTests()
        {
            // These are process-wide statics, so they must be set before server.Start and before
            // any request reaches the BLL.
            GalbeNex.Drive.Common.ConfigUtils.Port = port;
            GalbeNex.Drive.Bll.BaseBll.BusinessAddress = "127.0.0.1:" + hub.Port;
            server.Start();
        }

        public void Dispose()
        {
            // The server stops before the hub it calls is disposed.
            server.Stop();
            hub.Dispose();
        }

        /// <summary>One request per connection, as the handlers' per-connection dic implies.</summary>
        private NetMessage Send(params string[] fields)
        {
            using (var client = new TcpClient("127.0.0.1", port))
            {
                // Without a timeout, a server that never replies would block Read forever; with
                // it, Read throws after 20 seconds.
                client.ReceiveTimeout = 20000;
                return Send(client.GetStream(), fields);
            }
        }

        private NetMessage Send(NetworkStream stream, params string[] fields)
        {
            var parser = new NetMessageParser();
            var msg = new NetMessage();
            // Arguments alternate name, value; an odd count makes fields[i + 1] throw
            // IndexOutOfRangeException.
            for (int i = 0; i < fields.Length; i += 2) msg.addField(fields[i], fields[i + 1]);
            {
                byte[] package = parser.getPackage(msg);
                stream.Write(package, 0, package.Length);
                var reply = new List<byte>();
                byte[] buffer = new byte[4096];
                // A reply can arrive over several reads, so the loop decodes everything received
                // so far and stops once the end tag appears.
                while (!parser.Encoding.GetString(reply.ToArray()).Contains(NetMessageParser.EndTag))
                {
                    int n = stream.Read(buffer, 0, buffer.Length);
                    // Read returns 0 only when the peer has closed the connection, which here
                    // means no complete reply came.
                    Assert.True(n > 0, "connection closed without a reply");
                    for (int i = 0; i < n; i++) reply.Add(buffer[i]);
                }
                return parser.getMessage(reply.ToArray());
            }
        }

        [Fact]
        public void UserAuth_logs_in_through_the_hub()
        {
            // account_no "0" selects login by user name and password.
            NetMessage reply = Send("biz_flag", "UserAuth", "account_no", "0", "user_exist_domain", "0", "user_name", "alice", "password", "secret");
            Assert.Equal("1", reply.getFieldValue("auth_result"));
            Assert.Equal("12", reply.getFieldValue("user_id"));
        }

        [Fact]
        public void UserAuth_with_wrong_password_answers_auth_result_3()
        {
            NetMessage reply = Send("biz_flag", "UserAuth", "account_no", "0", "user_exist_domain", "0", "user_name", "alice", "password", "wrong");
            // The hub's refusal comes back as auth_result "3" with no user_id field at all.
            Assert.Equal("3", reply.getFieldValue("auth_result"));
            Assert.Null(reply.getFieldValue("user_id"));
        }

        [Fact]
        public void UserAuth_by_card_or_user_id_logs_in_a_user_without_a_department()
        {
            hub.AuthMethod = 5; // any method but account and the four named ones: the card number
            NetMessage reply = Send("biz_flag", "UserAuth", "account_no", "-1", "user_exist_domain", "0", "card_no", "C0FFEE01");
            Assert.Equal("1", reply.getFieldValue("auth_result"));
            Assert.Equal("14", reply.getFieldValue("user_id"));

            hub.AuthMethod = 1; // the local user name, which 001 sends as user_id (0 is account and password)
            reply = Send("biz_flag", "UserAuth", "account_no", "-1", "user_exist_domain", "0", "user_id", "bob");
            // The hub's LoginAuth gives the same id 14 user, now looked up by the name sent as
            // user_id.
            Assert.Equal("14", reply.getFieldValue("user_id"));
        }

        [Fact]
        public void PrintAuth_leaves_out_a_print_service_that_refuses_connections()
        {
            // The hub lists one print service, on port 5002, where nothing listens; the server
            // still answers, with print_type "104".
            NetMessage reply = Send("biz_flag", "PrintAuth", "user_id", "12", "doc_name", "report.docx", "color", "1", "copies", "1", "page_count", "1");
            Assert.Equal("104", reply.getFieldValue("print_type"));
            // The actual pserver_list is the failure message, so an unexpected entry is shown.
            Assert.True(string.IsNullOrEmpty(reply.getFieldValue("pserver_list")), reply.getFieldValue("pserver_list"));
        }

        [Fact]
        public void A_project_request_after_auth_on_the_same_connection_is_answered()
        {
            // One connection carries both requests, so the server's per-connection state from the
            // login is still present for the project request.
            using (var client = new TcpClient("127.0.0.1", port))
            {
                client.ReceiveTimeout = 20000;
                NetworkStream stream = client.GetStream();
                Assert.Equal("1", Send(stream, "biz_flag", "UserAuth", "account_no", "0", "user_exist_domain", "0", "user_name", "alice", "password", "secret").getFieldValue("auth_result"));
                // The hub's project list for user 12 is one entry, id 4 named Audit, sent back as
                // id and name joined by '|'.
                Assert.Equal("4|Audit", Send(stream, "biz_flag", "Project", "user_id", "12").getFieldValue("projects"));
            }
        }
    }
}
