// Stand-in for the device vendor's OpenAPI SDK library DeviceStandIn (not served): the device's SNMP agent (firmware, device status and the values it was set: OpenAPI enable, SMTP).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SnmpSharpNet;

namespace DRADEVIO.OpenAPISDK.DeviceStandIn
{
    /// <summary>
    /// SNMP v1/v2c on UDP 127.0.0.1:port. Get with the read community gives the kept value of each
    /// OID (noSuchName on v1, noSuchObject on v2c when it holds none); Set with the write community
    /// keeps each value sent and answers it back. Another community gets no answer, as on a device.
    /// It starts with the firmware version (FirmwareOid) and hrDeviceStatus running (2).
    /// </summary>
    public class StandInSnmpDevice : IDisposable
    {
        public const string FirmwareOid = "1.3.6.1.4.1.18334.1.1.1.5.5.1.1.3.1";
        public const string DeviceStatusOid = "1.3.6.1.2.1.25.3.2.1.5.1";

        private readonly Dictionary<string, AsnType> m_Values = new Dictionary<string, AsnType>();
        private readonly object m_Lock = new object();
        private UdpClient m_Socket;

        public StandInSnmpDevice(int port)
        {
            Port = port;
            ReadCommunity = "public";
            WriteCommunity = "private";
            m_Values[FirmwareOid] = new OctetString("Stand-in firmware 1.0");
            m_Values[DeviceStatusOid] = new Integer32(2);
        }

        public int Port { get; private set; }
        public string ReadCommunity { get; set; }
        public string WriteCommunity { get; set; }

        /// <summary>The kept value of that OID as text (no leading dot), or null.</summary>
        public string GetValue(string oid)
        {
            lock (m_Lock)
            {
                AsnType value;
                return m_Values.TryGetValue(new Oid(oid).ToString(), out value) ? value.ToString() : null;
            }
        }

        public void Start()
        {
            m_Socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, Port));
            Thread thread = new Thread(Loop);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            UdpClient socket = m_Socket;
            m_Socket = null;
            if (socket != null)
                socket.Close();
        }

        private void Loop()
        {
            while (m_Socket != null)
            {
                IPEndPoint from = null;
                byte[] request;
                try
                {
                    request = m_Socket.Receive(ref from);
                }
                catch (Exception)
                {
                    if (m_Socket == null)
                        return;
                    continue;
                }
                try
                {
                    byte[] reply = Answer(request);
                    if (reply != null)
                        m_Socket.Send(reply, reply.Length, from);
                }
                catch (Exception)
                {
                    // A packet it cannot read gets no answer.
                }
            }
        }

        private byte[] Answer(byte[] request)
        {
            SnmpVersion version = (SnmpVersion)SnmpPacket.GetProtocolVersion(request, request.Length);
            bool v1 = version == SnmpVersion.Ver1;
            SnmpPacket packet = v1 ? new SnmpV1Packet() : new SnmpV2Packet();
            packet.decode(request, request.Length);
            string community = packet.Community.ToString();
            Pdu req = packet.Pdu;
            Pdu resp = new Pdu(PduType.Response) { RequestId = req.RequestId };
            lock (m_Lock)
            {
                if (req.Type == PduType.Get && community == ReadCommunity)
                {
                    for (int i = 0; i < req.VbList.Count; i++)
                    {
                        AsnType value;
                        if (m_Values.TryGetValue(req.VbList[i].Oid.ToString(), out value))
                            resp.VbList.Add(new Vb(req.VbList[i].Oid, value));
                        else if (!v1)
                            resp.VbList.Add(new Vb(req.VbList[i].Oid, new NoSuchObject()));
                        else
                        {
                            resp.ErrorStatus = 2;
                            resp.ErrorIndex = i + 1;
                            resp.VbList.Clear();
                            foreach (Vb vb in req.VbList)
                                resp.VbList.Add(vb);
                            break;
                        }
                    }
                }
                else if (req.Type == PduType.Set && community == WriteCommunity)
                {
                    foreach (Vb vb in req.VbList)
                    {
                        m_Values[vb.Oid.ToString()] = vb.Value;
                        resp.VbList.Add(vb);
                    }
                }
                else
                    return null;
            }
            SnmpPacket answer = v1 ? new SnmpV1Packet() : new SnmpV2Packet();
            answer.Community = packet.Community;
            answer.Pdu = resp;
            return answer.encode();
        }
    }
}
