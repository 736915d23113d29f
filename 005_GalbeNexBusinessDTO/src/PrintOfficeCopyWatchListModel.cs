using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Watch-list edit. Ids come either as IdNameModel pairs in list or as bare ints in
    /// ListContentId. ListContentType marks them as users (1) or departments (2).
    /// </summary>
    public class PrintOfficeCopyWatchListModel
    {
        /// <summary>
        /// 白名单类型(1-用户白名单,2-打印机白名单)
        /// </summary>
        [Required]
        public int WatchListType { get; set; }
        /// <summary>
        /// Id列表
        /// </summary>
        public List<IdNameModel> list { get; set; }

        /// <summary>
        /// Id列表
        /// </summary>
        public List<int> ListContentId { get; set; }
        /// <summary>
        /// 列表内容类型（1-用户ID，2-部门ID）
        /// </summary>
        [Required]
        public int ListContentType { get; set; }
        /// <summary>
        /// 操作人Id
        /// </summary>
        public int OperationId { get; set; }
    }
}
