/*
 * Checks that the SNMP trap listener acknowledges a v2 inform. It starts the service, sends an
 * encoded InformRequest over UDP to loopback port 162, then decodes the reply.
 */
using System.Net;
using System.Net.Sockets;
using GalbeNex.SDK.Ldap.Services;
using SnmpSharpNet;
using Xunit;

namespace SdkServices.Tests
{
    /// <summary>051's SnmpService as LdapWinService starts it: the trap listener on UDP 162 (the port StartServer binds).</summary>
    public class SnmpServiceTests
    {
        [Fact]
        public void Inform_IsAcknowledgedWithAResponse()
        {
            SnmpService.Instance.StartServer();

            var inform = new SnmpV2Packet();
            // Request id 4711 must come back unchanged in the Response, which ties the reply to
            // this inform.
            inform.Pdu = new Pdu(PduType.V2Inform) { RequestId = 4711 };
            // sysUpTime and then snmpTrapOID are the two varbinds an SNMPv2 notification starts
            // with.
            inform.Pdu.VbList.Add(new Oid("1.3.6.1.2.1.1.3.0"), new TimeTicks(100));
            inform.Pdu.VbList.Add(new Oid("1.3.6.1.6.3.1.1.4.1.0"), new Oid("1.3.6.1.6.3.1.1.5.1"));
            byte[] bytes = inform.encode();

            using (var client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // With a timeout, Receive throws after 5 s instead of blocking the test run.
                client.Client.ReceiveTimeout = 5000;
                client.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Loopback, 162));
                var from = new IPEndPoint(IPAddress.Any, 0);
                byte[] reply = client.Receive(ref from);

                var response = new SnmpV2Packet();
                response.decode(reply, reply.Length);
                Assert.Equal(PduType.Response, response.Pdu.Type);
                Assert.Equal(4711, response.Pdu.RequestId);
                // The reply must come from port 162, the listener's own socket.
                Assert.Equal(162, from.Port);
            }
        }
    }
}
