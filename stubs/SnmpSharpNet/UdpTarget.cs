// Stand-in for SnmpSharpNet (not served): sends one request to an agent over UDP and waits for the matching response.
using System;
using System.Net;
using System.Net.Sockets;

namespace SnmpSharpNet
{
    public class UdpTarget : IDisposable
    {
        private static readonly Random random = new Random();
        private readonly IPEndPoint _agent;
        private readonly int _timeout;
        private readonly int _retry;
        private UdpClient _socket;

        public UdpTarget(IPAddress peer, int port, int timeout, int retry)
        {
            _agent = new IPEndPoint(peer, port);
            _timeout = timeout;
            _retry = retry;
        }

        public UdpTarget(IpAddress peer, int port, int timeout, int retry)
            : this((IPAddress)peer, port, timeout, retry)
        {
        }

        /// <summary>Port 161, 2000 ms timeout, 2 retries.</summary>
        public UdpTarget(IPAddress peer)
            : this(peer, 161, 2000, 2)
        {
        }

        public UdpTarget(IpAddress peer)
            : this((IPAddress)peer)
        {
        }

        /// <summary>
        /// Sends the PDU (a zero RequestId is first replaced by a random one) and returns the
        /// response packet, SnmpV1Packet or SnmpV2Packet as the parameters' version says. Each try
        /// waits timeout ms; after retry further tries without a reply it throws SnmpException.
        /// </summary>
        public SnmpPacket Request(Pdu pdu, AgentParameters agentParameters)
        {
            if (pdu.RequestId == 0)
            {
                lock (random)
                {
                    pdu.RequestId = random.Next(1, int.MaxValue);
                }
            }
            SnmpPacket packet = NewPacket(agentParameters.Version);
            packet.Community = agentParameters.Community;
            packet.Pdu = pdu;
            byte[] request = packet.encode();

            if (_socket == null)
            {
                _socket = new UdpClient(new IPEndPoint(_agent.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0));
            }
            _socket.Client.ReceiveTimeout = _timeout;

            for (int attempt = 0; attempt <= _retry; attempt++)
            {
                _socket.Send(request, request.Length, _agent);
                DateTime end = DateTime.Now.AddMilliseconds(_timeout);
                while (DateTime.Now < end)
                {
                    byte[] reply;
                    try
                    {
                        IPEndPoint from = null;
                        reply = _socket.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        break;
                    }
                    try
                    {
                        if (SnmpPacket.GetProtocolVersion(reply, reply.Length) != (int)agentParameters.Version)
                        {
                            continue;
                        }
                        SnmpPacket response = NewPacket(agentParameters.Version);
                        response.decode(reply, reply.Length);
                        if (response.Pdu.Type == PduType.Response && response.Pdu.RequestId == pdu.RequestId)
                        {
                            return response;
                        }
                    }
                    catch (Exception)
                    {
                        // A datagram that is not a valid reply is ignored, as a late or foreign one is.
                    }
                }
            }
            throw new SnmpException("Request has reached maximum retries.");
        }

        private static SnmpPacket NewPacket(SnmpVersion version)
        {
            switch (version)
            {
                case SnmpVersion.Ver1: return new SnmpV1Packet();
                case SnmpVersion.Ver2: return new SnmpV2Packet();
                default: throw new SnmpException("Only SNMP version 1 and 2c are supported.");
            }
        }

        public void Close()
        {
            if (_socket != null)
            {
                _socket.Close();
                _socket = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
