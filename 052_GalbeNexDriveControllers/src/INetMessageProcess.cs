/*
 * Handlers turn one request message and its client connection into a reply message.
 */
namespace GalbeNex.Drive.Controllers
{
    interface INetMessageProcess
    {
        NetMessage Process(NetMessage netMsg, ClientModel client);
    }
}
