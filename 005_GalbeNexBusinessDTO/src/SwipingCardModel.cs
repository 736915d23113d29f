using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 刷卡接受信息
    /// </summary>
    public class SwipingCardModel
    {
        /// <summary>
        /// 刷卡服务器ip
        /// </summary>
        public string Mac { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        [Required]
        public string CardNo { get; set; }
        /// <summary>
        /// 序列号
        /// </summary>
        [Required]
        public string SerialNo { get; set; }
        /// <summary>
        /// 机器地址
        /// </summary>
        [Required]
        public string Address { get; set; }

        /// <summary>
        /// 系统识别key
        /// </summary>
        public string Key { get; set; }
    }
}
