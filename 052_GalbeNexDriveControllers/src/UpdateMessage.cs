/*
 * Answers every update check with the same constant reply, reporting NO_VERSION and empty SMB
 * location fields, whatever the request or client holds.
 */
using GalbeNex.Drive.Common;
using GalbeNex.Drive.Bll;
using GalbeNex.Drive.DTO;

namespace GalbeNex.Drive.Controllers
{
    class UpdateMessage : INetMessageProcess
    {
        public NetMessage Process(NetMessage netMsg, ClientModel client)
        {
            NetMessage result = new NetMessage();
            result.addField("latest_file_name", "NO_VERSION");
            result.addField("smb_user", "test");
            result.addField("smb_password", "test");
            result.addField("smb_url", "");
            result.addField("smb_file_path", "");
            return result;
        }
    }
}
