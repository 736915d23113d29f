/*
 * Handles per-user amount allocation through two POST actions that validate their payload and
 * delegate to the UserAmountBll singleton. BatchUpdate carries License and returns the batch
 * add-or-update result under OK whatever it is. GetPageList returns Error both for an invalid
 * request and for a null page.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Controllers.Web
{
    [Auth(ServiceType.Web)]
    public class UserAmountController : EncryptController
    {
        /// <summary>
        /// 按部门分配
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult BatchUpdate()
        {
            var data = GetData<BatchUserAmountUpdateModel>();
            // Validation runs only once the payload is non-null, so a missing body goes straight
            // to Error.
            if (data != null && ModelState.IsValid<BatchUserAmountUpdateModel>(data))
            {
                var result = UserAmountBll.Instance.BatchAddOrUpdate(data);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取分配设置 明细
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            var data = GetData<UserAmountPageDataParamModel>();
            if (data != null && ModelState.IsValid<UserAmountPageDataParamModel>(data))
            {
                var result = UserAmountBll.Instance.GetPageList(data);
                if (result != null)
                {
                    return OK(result);
                }
            }

            return Error();
        }
    }
}
