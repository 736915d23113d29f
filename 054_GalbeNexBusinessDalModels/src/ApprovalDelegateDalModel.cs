using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Both dates are plain DateTime, not nullable, so a delegation always has a start and an end
    /// and cannot be open-ended.
    /// </summary>
    public class ApprovalDelegateDalModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get;set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 授权用户Id
        /// </summary>
        public int DelegateUserId { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate { get; set; }
    }
}
