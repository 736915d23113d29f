namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Printer-side settings: address, admin password and card reader options. VID, PID and SN are
    /// strings, so these IDs keep whatever formatting the caller supplies.
    /// </summary>
    public class HpAppModel
    {
        /// <summary>
        /// 打印机IP
        /// </summary>
        public string Ip { get; set; }

        /// <summary>
        /// 权限密码
        /// </summary>
        public string AdminPassword { get; set; }

        /// <summary>
        /// 是否为打印作业选择
        /// </summary>
        public bool IsPrintJobChose { get; set; }  

        /// <summary>
        /// 厂商ID
        /// </summary>
        public string VID { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        public string PID { get; set; }

        /// <summary>
        /// 打印机序列号
        /// </summary>
        public string SN { get; set; }

        /// <summary>
        /// 读卡器类型
        /// </summary>
        public string Reader { get; set; }

        /// <summary>
        /// 卡类型1
        /// </summary>
        public string CardType1 { get; set; }

        /// <summary>
        /// 卡类型2
        /// </summary>
        public string CardType2 { get; set; }
    }
}
