/*
 * Links one user Id to one IP address string, with no validation.
 */
namespace GalbeNex.DriveServer.ViewModels
{
    /// <summary>
    /// 用户与客户端IP
    /// </summary>
    public class UserIpAddressModel
    {
        public int UserId { get; set; }

        public string IpAddress { get; set; }
    }
}
