/*
 * Plain data holder for one terminal device: its address, brand, version, three feature switches,
 * and a user name and password.
 */
namespace GARVAREN.Entity
{
    /// <summary>
    /// 终端设备（复合机）
    /// </summary>
    public class S_TerminalDevice
    {
        public int Id { get; set; }

        public string Ip { get; set; }

        public Brand Brand { get; set; }

        public string DeviceVersion { get; set; }

        public bool IsNetWorkAuth { get; set; }

        public bool IsPrintJobChose { get; set; }

        public bool IsScanToMail { get; set; }

        public string UserName { get; set; }

        public string PassWord { get; set; }
    }
}
