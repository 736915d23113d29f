namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Links a string job id on one MFP node to a document number, stored as DocNo.
    /// </summary>
    public class MfpNodeDocNoDalModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }


        /// <summary>
        /// 网讯MFP节点名称
        /// </summary>
        public string MfpNode { get; set; }


        /// <summary>
        /// 作业ID
        /// </summary>
        public string JobId { get; set; }


         /// <summary>
         /// 编号
         /// </summary>
         public string DocNo { get; set; }

    }
}
