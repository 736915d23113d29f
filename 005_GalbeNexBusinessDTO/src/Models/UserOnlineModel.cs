/*
 * Links a user to the device they signed in at, using ids, account and device IP, with two
 * extension strings, Ext1 and Ext2.
 */
namespace GalbeNex.Business.DTO.Models
{
    /// <summary>
    /// 在线用户（设备登录）
    /// </summary>
    public class UserOnlineModel
    {
        public int UserId { get; set; }

        public string Account { get; set; }

        public int DeviceId { get; set; }

        public string DeviceIp { get; set; }

        public string Ext1 { get; set; }

        public string Ext2 { get; set; }
    }
}
