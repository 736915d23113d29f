/*
 * Paged money-log search; nullable ids, type and dates can be omitted, and text filters cover
 * user, department and creator names.
 */
using System;
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserMoneyLogPageParamDalModel : PageDataParamDalModel
    {
        public int? UserId { get; set; }

        public int? DepartmentId { get; set; }

        public int? AddMoneyType { get; set; }

        public DateTime? BeginDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string UserAccount { get; set; }

        public string UserName { get; set; }

        public string DepartmentName { get; set; }
        public string CreateUserName { get; set; }
    }
}
