// Stand-in for the in-house CSR framework (not served): raised when TcpServer accepts a connection.
namespace CSR.Sockets
{
    public delegate void TcpAcceptEvent(TcpSocketAsync client);
}
