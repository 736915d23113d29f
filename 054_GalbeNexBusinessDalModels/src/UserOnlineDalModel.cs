/*
 * Links a device IP and id to a user id and account, with two free Ext1 and Ext2 strings.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserOnlineDalModel
    {
        public string DeviceIp { get; set; }
        public int DeviceId { get; set; }
        public int UserId { get; set; }
        public string Account { get; set; }
        public string Ext1 { get; set; }
        public string Ext2 { get; set; }
    }
}
