/*
 * Returns the amount record for a posted user id through UserAmountBll. Ids of 0 or less get
 * Error, and the fetched entity is wrapped in OK without a null check.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Utility.Attributes;

namespace GalbeNex.Business.Controllers.PrintSdk
{
    [Auth(ServiceType.SDK)]
    public class UserAmountController : EncryptController
    {
        [HttpPost]
        public ActionResult Get()
        {
            int userid = GetData<int>();
            if (userid > 0)
            {
                var entity = UserAmountBll.Instance.Get(userid);
                return OK(entity);
            }
            return Error();
        }
    }
}
