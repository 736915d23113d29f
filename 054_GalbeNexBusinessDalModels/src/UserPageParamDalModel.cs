/*
 * Paged user search; DepartmentId is a list so several departments can be given, and the nullable
 * ColorAuth and PrintAuth can be left out.
 */
using System.Transactions;
using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    public class UserPageParamDalModel: PageDataParamDalModel
    {
        public List<int> DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public int? ColorAuth { get; set; }
        public int? PrintAuth { get; set; }
        public string Account { get; set; }
        public string Name { get; set; }
        public string CardNo { get; set; }
        public string Email { get; set; }
        public string Alias { get; set; }
    }
}
