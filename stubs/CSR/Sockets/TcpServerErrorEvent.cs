// Stand-in for the in-house CSR framework (not served): raised when the listener itself fails.
using System;

namespace CSR.Sockets
{
    public delegate void TcpServerErrorEvent(TcpServer server, Exception ex);
}
