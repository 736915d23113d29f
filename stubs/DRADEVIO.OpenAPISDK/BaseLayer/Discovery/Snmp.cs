// Stand-in for the device vendor's OpenAPI SDK library BaseLayer (not served): SNMP get/set of the device's OpenAPI-enable value.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// Plain SNMP over UDP: one GetRequest / SetRequest PDU for one OID, BER-encoded, answered by the
    /// device (or the stand-in agent on 127.0.0.1). Returns 0 when the device answers with error-status 0,
    /// the device's error-status when it refuses, and -1 when no valid answer comes in time.
    /// SNMPv3 (USM authentication and privacy) is not implemented by this stand-in: the V3 calls return -1.
    /// </summary>
    public class Snmp
    {
        public int GetOpenAPIEnableV1(string ipAddress, int port, int timeout, string communityName, string oid, ref int value)
        {
            return Get(0, ipAddress, port, timeout, communityName, oid, ref value);
        }

        public int GetOpenAPIEnableV2(string ipAddress, int port, int timeout, string communityName, string oid, ref int value)
        {
            return Get(1, ipAddress, port, timeout, communityName, oid, ref value);
        }

        public int GetOpenAPIEnableV3(string ipAddress, int port, int timeout, string userName, string contextName, string authAlgorithm,
            string authPassword, string encAlgorithm, string privPassword, string securityLevel, string oid, ref int value)
        {
            return -1;
        }

        public int SetOpenAPIEnableV1(string ipAddress, int port, int timeout, string communityName, string value, string oid)
        {
            return Set(0, ipAddress, port, timeout, communityName, value, oid);
        }

        public int SetOpenAPIEnableV2(string ipAddress, int port, int timeout, string communityName, string value, string oid)
        {
            return Set(1, ipAddress, port, timeout, communityName, value, oid);
        }

        public int SetOpenAPIEnableV3(string ipAddress, int port, int timeout, string userName, string contextName, string authAlgorithm,
            string authPassword, string encAlgorithm, string privPassword, string securityLevel, string value, string oid)
        {
            return -1;
        }

        private int Get(int version, string ip, int port, int timeout, string community, string oid, ref int value)
        {
            SnmpMessage reply = Exchange(ip, port, timeout, new SnmpMessage(version, community, SnmpMessage.GetRequest, NextId(), oid, null));
            if (reply == null) return -1;
            if (reply.ErrorStatus == 0 && reply.Value.HasValue) value = reply.Value.Value;
            return reply.ErrorStatus;
        }

        private int Set(int version, string ip, int port, int timeout, string community, string value, string oid)
        {
            int n;
            if (!int.TryParse(value, out n)) throw new ArgumentException("value must be an integer", "value");
            SnmpMessage reply = Exchange(ip, port, timeout, new SnmpMessage(version, community, SnmpMessage.SetRequest, NextId(), oid, n));
            return reply == null ? -1 : reply.ErrorStatus;
        }

        private static int s_Id = Environment.TickCount & 0x3fffffff;

        private static int NextId()
        {
            return System.Threading.Interlocked.Increment(ref s_Id) & 0x3fffffff;
        }

        private static SnmpMessage Exchange(string ip, int port, int timeout, SnmpMessage request)
        {
            using (UdpClient udp = new UdpClient())
            {
                udp.Client.ReceiveTimeout = timeout > 0 ? timeout : 3000;
                byte[] data = request.Encode();
                IPEndPoint remote = new IPEndPoint(IPAddress.Parse(ip), port);
                udp.Send(data, data.Length, remote);
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    SnmpMessage reply = SnmpMessage.Decode(udp.Receive(ref from));
                    return reply != null && reply.RequestId == request.RequestId ? reply : null;
                }
                catch (SocketException)
                {
                    return null;
                }
            }
        }
    }
}
