/*
 * Carries a role id, a list of web module ids and an OperationUserId.
 */
using System.Transactions;
using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    public class RoleWebModuleAddDal
    {
        public int RoleId { get; set; }
        public List<int> WebModuleIdList { get; set; }
        public int OperationUserId { get; set; }
    }
}
