/*
 * Request parameters for a Fuji Xerox device. Every field, including IsOA, is a string, so any
 * flag or type value arrives as text.
 */
namespace GalbeNex.Business.DTO.Models
{
    /// <summary>
    /// 富士施乐设备请求参数
    /// </summary>
    public class FujiXeroxModel
    {
        public string ActionType { get; set; }

        public string DeviceIp { get; set; }

        public string CardId { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string IsOA { get; set; }

        public string AuthType { get; set; }
    }
}
