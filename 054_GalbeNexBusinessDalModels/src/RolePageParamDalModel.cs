/*
 * Paged role search by an optional RoleType and Name text.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class RolePageParamDalModel : PageDataParamDalModel
    {
        public int? RoleType { get; set; }

        public string Name { get; set; }
    }
}
