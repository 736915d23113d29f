/*
 * Shared receive state for SocketUDPServer: the socket, a 65536-byte buffer, and a sender endpoint
 * that every completed receive overwrites.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace GalbeNex.SDK.Ldap.Services
{
    public class SocketUDPState
    {
        public Socket workSocket;

        public const int BufferSize = 1024;

        public byte[] buffer = new byte[65536];

        public StringBuilder sb = new StringBuilder();

        public EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
    }
}
