namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Scan job record with two separate string job ids, JcfJobId and JobID, plus JobTicketId.
    /// Color is an int, and pageCount defaults to 0.
    /// </summary>
    public class MfpScanInfoModel
    {
        public int Id { get; set; }

        /// <summary>
        /// 扫描通道
        /// </summary>
        public string Node { get; set; }

        /// <summary>
        /// 作业编号
        /// </summary>
        public string JcfJobId { get; set; }

        /// <summary>
        /// 作业编号
        /// </summary>
        public string JobID { get; set; }

        /// <summary>
        /// 彩色
        /// </summary>
        public int Color { get; set; }

        /// <summary>
        /// 页数
        /// </summary>
        public int pageCount { get; set; }

        /// <summary>
        /// 文件
        /// </summary>
        public string FlieType { get; set; }

        /// <summary>
        /// JobTicketId
        /// </summary>
        public string JobTicketId { get; set; }
    }
}
