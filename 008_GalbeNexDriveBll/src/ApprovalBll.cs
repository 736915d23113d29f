/*
 * Asks the business server for a user's approvers through the encrypted BaseBll request path.
 */
using System.Collections.Generic;
using CSR.HttpClients;
using CSR.Logs;
using CSR.Common;
using GalbeNex.Drive.DTO;
using GalbeNex.Drive.Common;
using GalbeNex.Business.DTO;

namespace GalbeNex.Drive.Bll
{
    public class ApprovalBll : BaseBll
    {
        public static readonly ApprovalBll Instance = new ApprovalBll();

        private ApprovalBll()
        {

        }

        public List<ApproverModel> GetApproverList(int userId)
        {
            // A failed or empty call yields an empty list, never null.
            return Get<List<ApproverModel>>(ConfigUtils.GetBusinessUrl("GetApprovalUserList"), userId) ?? new List<ApproverModel>(0);
        }

    }
}
