/*
 * Paged server search by Name and Address text.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class ServerInfoPageParamDalModel : PageDataParamDalModel
    {
        public string Name { get; set; }

        public string Address { get; set; }
    }
}
