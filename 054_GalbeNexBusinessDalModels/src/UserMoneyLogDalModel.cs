/*
 * One money change for a user: AddMoneyType, RechargeMoney and Money amounts, the user's
 * department, and who created it and when.
 */
using System;
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserMoneyLogDalModel
    {
        public int Id { get; set; }

        public int User_Id { get; set; }

        public string UserAccount { get; set; }

        public string UserName { get; set; }

        public int AddMoneyType { get; set; }

        /// <summary>
        /// Both amounts are long, matching UserMoneyDalModel.Money.
        /// </summary>
        public long RechargeMoney { get; set; }

        public long Money { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public int CreateUserId { get; set; }

        public string CreateUserAccount { get; set; }

        public string CreateUserName { get; set; }

        public DateTime CreateTime { get; set; }

    }
}
