/*
 * Install parameters for an Epson device: its IP, login and management passwords, and two bool
 * switches for print job selection and scan to email.
 */
namespace GalbeNex.Business.DTO.Models
{
    /// <summary>
    /// 爱普生设备安装参数
    /// </summary>
    public class EpsonIntallModel
    {
        public string Ip { get; set; }

        public string UserName { get; set; }

        public string PassWord { get; set; }

        public string ManagePassWord { get; set; }

        public bool IsPrintJobChose { get; set; }

        public bool IsScanToEamil { get; set; }
    }
}
