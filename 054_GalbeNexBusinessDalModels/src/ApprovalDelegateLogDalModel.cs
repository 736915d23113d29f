using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// The delegate's account and name are carried as text beside DelegateUserId, so a list of
    /// these rows can be shown without looking up the user.
    /// </summary>
    public class ApprovalDelegateLogDalModel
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
        /// 授权用户账号
        /// </summary>
        public string DelegateUserAccount { get; set; }

        /// <summary>
        /// 授权用户姓名
        /// </summary>
        public string DelegateUserName { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
