/*
 * User money row with account, name, optional department and Money held as a long.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserMoneyDalModel
    {
        public int Id { get; set; }

        public string Account { get; set; }

        public string Name { get; set; }

        public long Money { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }
    }
}
