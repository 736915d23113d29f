using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// One card swipe not yet bound. CardNo is a string, so leading zeros survive. UpdateTime holds
    /// the swipe time.
    /// </summary>
    public class NoBindingCardModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 读卡器Id
        /// </summary>
        public int CardMachineId { get; set; }

        /// <summary>
        /// 读卡器序列号
        /// </summary>
        public string CardMachineSerialNo { get; set; }

        /// <summary>
        /// 读卡器地址
        /// </summary>
        public string CardMachineAddress { get; set; }


        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 刷卡时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }
}
