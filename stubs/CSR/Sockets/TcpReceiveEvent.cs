// Stand-in for the in-house CSR framework (not served): raised for each whole message a connection receives.
namespace CSR.Sockets
{
    public delegate void TcpReceiveEvent(TcpSocketAsync client, byte[] data, int length);
}
