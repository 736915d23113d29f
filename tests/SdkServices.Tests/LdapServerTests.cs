/*
 * Tests an LDAP server over real TCP connections. LdapFixture copies the business config into the
 * LDAP settings folder, points the static LdapConfig at a HubStandIn and starts LdapServer on a
 * free loopback port, once for the class. Requests are built with a small BER encoder of their own
 * (Tlv, Str, Int, Bind, Search), and replies are parsed with Read, ResultCode, Has and EntryDn.
 * The tests cover binds that succeed and fail, searches after each, messages split or merged
 * across segments, group and member entries, the log, and hub registration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.SDK.Ldap.Services;
using Newtonsoft.Json;
using Xunit;
using LdapConfig = GalbeNex.SDK.Ldap.Common.ConfigUtils;

// The services' ConfigUtils are process-wide statics: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SdkServices.Tests
{
    /// <summary>051's LdapServer on a free 127.0.0.1 port, its settings (047, <parent>\SDK.Ldap\) pointing at the hub stand-in.</summary>
    public sealed class LdapFixture : IDisposable
    {
        public readonly HubStandIn Hub = new HubStandIn();
        public readonly int Port = HubStandIn.FreePort();
        private readonly LdapServer server;

        public LdapFixture()
        {
            // The config is copied over any copy left by an earlier run; CreateDirectory does
            // nothing if the folder exists.
            Directory.CreateDirectory(LdapConfig.AppPath);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SDK.Ldap.BusinessConfig.xml"), Path.Combine(LdapConfig.AppPath, "BusinessConfig.xml"), true);
            LdapConfig.DesKey = HubStandIn.DesKey;
            // Key, hub address and port are set before Start, so the server's hub calls go to this
            // fixture's hub.
            LdapConfig.BusinessAddress = new List<string> { "127.0.0.1:" + Hub.Port };
            LdapConfig.Port = Port;
            server = new LdapServer(new IPEndPoint(IPAddress.Loopback, Port));
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
            Hub.Dispose();
        }
    }

    public class LdapServerTests : IClassFixture<LdapFixture>
    {
        private readonly LdapFixture fx;

        public LdapServerTests(LdapFixture fx)
        {
            this.fx = fx;
        }

        // Minimal BER for the client side (RFC 4511), written here so the server's codec is not used to test itself.
        private static byte[] Tlv(int tag, params byte[][] parts)
        {
            var content = parts.SelectMany(p => p).ToArray();
            var head = new List<byte> { (byte)tag };
            // BER lengths under 128 take one byte; longer ones take 0x82 and two big-endian bytes,
            // so 300 bytes of content give 82 01 2C.
            if (content.Length < 128) head.Add((byte)content.Length);
            else { head.Add(0x82); head.Add((byte)(content.Length >> 8)); head.Add((byte)content.Length); }
            return head.Concat(content).ToArray();
        }

        private static byte[] Str(int tag, string s) { return Tlv(tag, Encoding.UTF8.GetBytes(s)); }
        /// <summary>
        /// Only one content byte: the ids, version and enum values sent here are all under 128, so
        /// each stays a positive INTEGER.
        /// </summary>
        private static byte[] Int(int tag, int v) { return Tlv(tag, new[] { (byte)v }); }

        private static byte[] Bind(int id, string name, string password)
        {
            // LDAPMessage (0x30) holding the message id and a BindRequest (0x60): version 3, the
            // name, and simple authentication as tag [0] (0x80) carrying the password.
            return Tlv(0x30, Int(0x02, id), Tlv(0x60, Int(0x02, 3), Str(0x04, name), Str(0x80, password)));
        }

        private static byte[] Search(int id, string baseDn, byte[] filter, string attribute)
        {
            // SearchRequest (0x63): base DN, scope 2 (wholeSubtree), derefAliases 0 (never), no
            // size or time limit, typesOnly FALSE, the given filter and one requested attribute.
            return Tlv(0x30, Int(0x02, id), Tlv(0x63, Str(0x04, baseDn), Int(0x0A, 2), Int(0x0A, 0), Int(0x02, 0), Int(0x02, 0),
                Tlv(0x01, new byte[] { 0 }), filter, Tlv(0x30, Str(0x04, attribute))));
        }

        /// <summary>Reads one LDAPMessage; returns its protocolOp tag and the message bytes.</summary>
        private static int Read(Stream s, out byte[] message)
        {
            // Tag byte, then length; with the 0x80 bit set, the low seven bits count the length
            // bytes that follow, read big-endian, so 82 01 2C gives 300.
            var head = new List<byte> { (byte)s.ReadByte() };
            int len = s.ReadByte(); head.Add((byte)len);
            if ((len & 0x80) != 0)
            {
                int n = len & 0x7F; len = 0;
                for (int i = 0; i < n; i++) { int b = s.ReadByte(); head.Add((byte)b); len = (len << 8) | b; }
            }
            var body = new byte[len];
            // Stream.Read may return fewer bytes than asked, so it loops until the body is
            // complete.
            for (int off = 0; off < len;) off += s.Read(body, off, len - off);
            message = head.Concat(body).ToArray();
            // body[0] is the message id's INTEGER tag and body[1] its length, so body[2 + idLen]
            // is the protocolOp tag: 0x61 BindResponse, 0x64 SearchResultEntry, 0x65
            // SearchResultDone.
            int idLen = body[1];
            return body[2 + idLen];
        }

        private static int ResultCode(byte[] message)
        {
            // ... protocolOp { resultCode ENUMERATED (0x0A 0x01 code), matchedDN, diagnosticMessage }
            for (int i = 0; i < message.Length - 2; i++)
                if (message[i] == 0x0A && message[i + 1] == 0x01) return message[i + 2];
            // Returns the first one-byte ENUMERATED found, which in these responses is resultCode
            // (0 success, 49 invalidCredentials), or -1 if there is none.
            return -1;
        }

        private static bool Has(byte[] message, string text)
        {
            // The whole message is decoded as UTF-8, so the text can match a DN or an attribute
            // value anywhere in it.
            return Encoding.UTF8.GetString(message).Contains(text);
        }

        [Fact]
        public void Bind_SeededUser_SucceedsAndAccountSearchReturnsTheEntry()
        {
            using (var client = new TcpClient("127.0.0.1", fx.Port))
            {
                var s = client.GetStream();
                var bind = Bind(1, "alice", "secret");
                s.Write(bind, 0, bind.Length);
                byte[] reply;
                Assert.Equal(0x61, Read(s, out reply));
                Assert.Equal(0, ResultCode(reply));

                // Filter [3] (0xA3) is equalityMatch on sAMAccountName = alice; only mail is asked
                // for.
                var search = Search(2, "DC=FENTETEC,DC=CN", Tlv(0xA3, Str(0x04, "sAMAccountName"), Str(0x04, "alice")), "mail");
                s.Write(search, 0, search.Length);
                // Expected: one entry with alice's DN and the e-mail the hub returned at login,
                // then SearchResultDone with success.
                Assert.Equal(0x64, Read(s, out reply));
                Assert.True(Has(reply, "CN=alice,CN=Users,DC=FENTETEC,DC=CN"));
                Assert.True(Has(reply, "alice@example.test"));
                Assert.Equal(0x65, Read(s, out reply));
                Assert.Equal(0, ResultCode(reply));
            }
            // The bind reached the hub as a login for printer 5, the id the hub gives for address
            // 127.0.0.1.
            Assert.Contains(fx.Hub.Calls, c => c.Key == "PrintSdk/User/Login" && c.Value.Contains("\"PrinterId\":5"));
        }

        [Fact]
        public void Bind_WrongPassword_IsInvalidCredentialsAndThePasswordIsNotLogged()
        {
            var lines = new List<string>();
            // Every log line written while the bind runs is collected through LogUtils.WriteEvent.
            CSR.Logs.LogWriteEvent capture = (level, msg) => { lock (lines) lines.Add(msg); };
            CSR.Logs.LogUtils.WriteEvent += capture;
            try
            {
                using (var client = new TcpClient("127.0.0.1", fx.Port))
                {
                    var s = client.GetStream();
                    var bind = Bind(1, "alice", "wrong-secret");
                    s.Write(bind, 0, bind.Length);
                    byte[] reply;
                    Assert.Equal(0x61, Read(s, out reply));
                    Assert.Equal(49, ResultCode(reply));
                }
            }
            finally
            {
                CSR.Logs.LogUtils.WriteEvent -= capture;
            }
            lock (lines)
            {
                // The bind's name is logged as an OctetString with alice, but the password value
                // must appear in no line.
                Assert.Contains(lines, l => l.Contains("OctetString") && l.Contains("alice"));
                Assert.DoesNotContain(lines, l => l.Contains("wrong-secret"));
            }
        }

        [Fact]
        public void AccountSearch_AfterAnotherUsersFailedBind_DoesNotAnswerWithThePreviousUser()
        {
            // Alice binds on one connection; bob then fails on a second, and his search must not
            // be answered with alice's entry.
            byte[] reply;
            using (var client = new TcpClient("127.0.0.1", fx.Port))
            {
                var s = client.GetStream();
                var bind = Bind(1, "alice", "secret");
                s.Write(bind, 0, bind.Length);
                Assert.Equal(0x61, Read(s, out reply));
                Assert.Equal(0, ResultCode(reply));
            }
            using (var client = new TcpClient("127.0.0.1", fx.Port))
            {
                var s = client.GetStream();
                var bind = Bind(1, "bob", "wrong");
                s.Write(bind, 0, bind.Length);
                Assert.Equal(0x61, Read(s, out reply));
                Assert.Equal(49, ResultCode(reply));

                // bob is not logged in: no entry (and none with alice's e-mail), only the done message.
                var search = Search(2, "DC=FENTETEC,DC=CN", Tlv(0xA3, Str(0x04, "sAMAccountName"), Str(0x04, "bob")), "mail");
                s.Write(search, 0, search.Length);
                // Only SearchResultDone with success: no entry at all.
                Assert.Equal(0x65, Read(s, out reply));
                Assert.Equal(0, ResultCode(reply));
            }
        }

        [Fact]
        public void Bind_SplitOverSegmentsAndSentWithTheSearch_BothAreAnswered()
        {
            // NoDelay sends each Write at once instead of coalescing them; ReceiveTimeout makes a
            // missing reply fail the test after 10 s rather than hang it.
            using (var client = new TcpClient("127.0.0.1", fx.Port) { NoDelay = true, ReceiveTimeout = 10000 })
            {
                var s = client.GetStream();
                var bind = Bind(1, "alice", "secret");
                var search = Search(2, "DC=FENTETEC,DC=CN", Tlv(0xA3, Str(0x04, "sAMAccountName"), Str(0x04, "alice")), "mail");
                // The bind's first bytes alone, then the rest of it in one segment with the search.
                s.Write(bind, 0, 5);
                // The pause lets the first five bytes arrive alone, so the server holds an
                // incomplete message.
                System.Threading.Thread.Sleep(200);
                // The rest of the bind and the whole search go in one write, so the server must
                // split them into two requests and answer both in order.
                var rest = bind.Skip(5).Concat(search).ToArray();
                s.Write(rest, 0, rest.Length);
                byte[] reply;
                Assert.Equal(0x61, Read(s, out reply));
                Assert.Equal(0, ResultCode(reply));
                Assert.Equal(0x64, Read(s, out reply));
                Assert.True(Has(reply, "alice@example.test"));
                Assert.Equal(0x65, Read(s, out reply));
            }
        }

        [Fact]
        public void Service_RegistersWithTheHubAsAnSdkService()
        {
            // Registration goes straight to the fixture's hub through BaseBll's own address.
            GalbeNex.SDK.Ldap.Common.BaseBll.BusinessAddress = "127.0.0.1:" + fx.Hub.Port;
            GalbeNex.SDK.Ldap.Common.BaseBll.ServiceRegister();

            // A missing call becomes "null", which deserializes to null, so Assert.NotNull fails
            // rather than the deserializer throwing on a null string.
            var model = JsonConvert.DeserializeObject<SdkRegisterModel>(fx.Hub.WaitFor("Service/SdkRegister", 20000) ?? "null");
            Assert.NotNull(model);
            Assert.Equal((int)PrinterBrand.Ldap, model.PrinterBrand);
            // Polls up to 10 s for LdapConfig.Id to hold 9, the id the hub answers registration
            // with.
            var end = DateTime.Now.AddSeconds(10);
            while (LdapConfig.Id != 9 && DateTime.Now < end) System.Threading.Thread.Sleep(50);
            Assert.Equal(9, LdapConfig.Id);
        }

        /// <summary>The DN of a SearchResultEntry message, or null when the entry lacks its attribute list.</summary>
        private static string EntryDn(byte[] m)
        {
            // SEQUENCE { INTEGER id, [APPLICATION 4] { OCTET STRING dn, SEQUENCE attributes } }, short lengths.
            int op = 2 + 2 + m[3];
            // op skips the message tag and length, the id tag and length and the m[3] id bytes, so
            // a one-byte id gives op = 5; end is the index just past the protocolOp.
            int end = op + 2 + m[op + 1];
            int dn = op + 2;
            int attributes = dn + 2 + m[dn + 1];
            // Null unless an attribute SEQUENCE (0x30) follows the DN and ends exactly where the
            // entry ends.
            if (attributes >= end || m[attributes] != 0x30 || attributes + 2 + m[attributes + 1] != end) return null;
            return Encoding.UTF8.GetString(m, dn + 2, m[dn + 1]);
        }

        [Fact]
        public void GroupSearch_ListsTheFourGroupsAsCompleteEntries()
        {
            using (var client = new TcpClient("127.0.0.1", fx.Port))
            {
                var s = client.GetStream();
                var bind = Bind(1, "alice", "secret");
                s.Write(bind, 0, bind.Length);
                byte[] reply;
                Read(s, out reply);

                // Filter present [7] (0x87) on objectClass, with groupType as the requested
                // attribute.
                var search = Search(2, "DC=FENTETEC,DC=CN", Str(0x87, "objectClass"), "groupType");
                s.Write(search, 0, search.Length);
                var dns = new List<string>();
                // Exactly four entries, each with a complete attribute list, in the order COPY,
                // SCAN, PRINT, COLORCOPY, then SearchResultDone.
                for (int i = 0; i < 4; i++)
                {
                    Assert.Equal(0x64, Read(s, out reply));
                    dns.Add(EntryDn(reply));
                }
                Assert.Equal(new[] { "CN=COPY,DC=FENTETEC,DC=CN", "CN=SCAN,DC=FENTETEC,DC=CN", "CN=PRINT,DC=FENTETEC,DC=CN", "CN=COLORCOPY,DC=FENTETEC,DC=CN" }, dns);
                Assert.Equal(0x65, Read(s, out reply));
            }
        }

        [Fact]
        public void MemberSearch_FollowsTheUsersRights()
        {
            using (var client = new TcpClient("127.0.0.1", fx.Port))
            {
                var s = client.GetStream();
                var bind = Bind(1, "alice", "secret");
                s.Write(bind, 0, bind.Length);
                byte[] reply;
                Read(s, out reply);

                // alice may copy: the COPY group lists her as member.
                var copy = Search(2, "CN=COPY,DC=FENTETEC,DC=CN", Str(0x87, "objectClass"), "member");
                s.Write(copy, 0, copy.Length);
                Assert.Equal(0x64, Read(s, out reply));
                Assert.True(Has(reply, "CN=alice,CN=Users,DC=FENTETEC,DC=CN"));
                Assert.Equal(0x65, Read(s, out reply));

                // alice may not copy in colour: no entry, only the done message.
                var colour = Search(3, "CN=COLORCOPY,DC=FENTETEC,DC=CN", Str(0x87, "objectClass"), "member");
                s.Write(colour, 0, colour.Length);
                Assert.Equal(0x65, Read(s, out reply));
            }
        }
    }
}
