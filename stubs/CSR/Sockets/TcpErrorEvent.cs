// Stand-in for the in-house CSR framework (not served): raised when a connection fails or is closed.
using System;

namespace CSR.Sockets
{
    public delegate void TcpErrorEvent(TcpSocketAsync client, Exception ex);
}
