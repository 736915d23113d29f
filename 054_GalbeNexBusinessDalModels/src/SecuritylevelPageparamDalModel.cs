/*
 * Paged security-level search by Name and a non-nullable IsOpenMonitor, which reads 0 when unset.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class SecuritylevelPageparamDalModel : PageDataParamDalModel
    {
        public string Name { get; set; }


        public int IsOpenMonitor { get; set; }
    }
}
