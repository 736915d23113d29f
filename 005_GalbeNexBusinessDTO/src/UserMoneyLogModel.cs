/*
 * One entry in a user's balance history: the user and department, who made the entry and when, an
 * AddMoneyType code, and two long amounts, Money and RechargeMoney.
 */
using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserMoneyLogModel
    {
        public int AddMoneyType { get; set; }

        public DateTime CreateTime { get; set; }

        public string CreateUserAccount { get; set; }

        public int CreateUserId { get; set; }

        public string CreateUserName { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public int Id { get; set; }

        public long Money { get; set; }

        public long RechargeMoney { get; set; }

        public string UserAccount { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// User_Id keeps an underscore, unlike UserId in UserMoneyLogPageParamModel.
        /// </summary>
        public int User_Id { get; set; }
    }
}
