namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Ties a node to one job and one document. All three keys are strings.
    /// </summary>
    public class MfpNodeDocNoModel
    {
        public int Id { get; set; }
        /// <summary>
        /// 信道编号
        /// </summary>
        public string MfpNode { get; set; }

        /// <summary>
        /// 打印打印编号
        /// </summary>
        public string JobId { get; set; }

        /// <summary>
        /// 文档编号
        /// </summary>
        public string DocNo { get; set; }
    }
}
