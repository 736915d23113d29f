using System.Collections.Generic;
using System.Web;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// One user's balance row. Money is a whole long with no fractional part.
    /// </summary>
    public class UserMoneyInfo
    {
        public int Id { get; set; }
        /// <summary>
        /// 登录账号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public long Money { get; set; }

        /// <summary>
        /// 机构Id
        /// </summary>
        public int DepartmentId { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        public string DepartmentName { get; set; }
    }
    /// <summary>
    /// One balance change. AddMoneyType is a string here although its codes are digits, while
    /// UserMoneyParam.AddMoneyType is an int, so convert the value when filtering.
    /// </summary>
    public class UserMoneyLog
    {
        public int Id { get; set; }
        /// <summary>
        /// 用户id
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 用户账户
        /// </summary>
        public string UserAccount { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 0充钱 1充卷 2清零 3分配 4回收
        /// </summary>
        public string AddMoneyType { get; set; }
        /// <summary>
        /// 本次充值金额
        /// </summary>
        public long RechargeMoney { get; set; }
        /// <summary>
        /// 账户余额
        /// </summary>
        public long Money { get; set; }
        /// <summary>
        /// 用户所在的机构Id
        /// </summary>
        public int DepartmentId { get; set; }
        /// <summary>
        /// 用户所在机构名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 操作人Id
        /// </summary>
        public int CreateUserId { get; set; }
        /// <summary>
        /// 操作人账户
        /// </summary>
        public string CreateUserAccount { get; set; }
        /// <summary>
        /// 操作人名称
        /// </summary>
        public string CreateUserName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }
    }

    /// <summary>
    /// Applies one Money value to every id in UserId.
    /// </summary>
    public class UserMoneyUpdate
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public List<int> UserId { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public long Money { get; set; }

        public int OperationUserId { get; set; }
    }
    /// <summary>
    /// Paged search over the balance log. DepartmentId is a string here but an int in the record
    /// types. AddMoneyType 0 is both the default and the code for a cash top-up, so an unset filter
    /// cannot be told apart from that code.
    /// </summary>
    public class UserMoneyParam : PageParameter
    {
        public string BeginDate { get; set; }
        public string EndDate { get; set; }
        public int AddMoneyType { get; set; }
        public string UserAccount { get; set; }
        public string UserName { get; set; }
        public string DepartmentName { get; set; }
        public string CreateUserName { get; set; }
        public string DepartmentId { get; set; }

     }
}
