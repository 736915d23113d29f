/*
 * Paged user-amount search by account, name, department name or an optional DepartmentId.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserAmountPageParamDalModel : PageDataParamDalModel
    {
        public string Account { get; set; }
        public string Name { get; set; }
        public string DepartmentName { get; set; }
        public int? DepartmentId { get; set; }
    }
}
