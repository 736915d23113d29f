/*
 * Manages price groups. One action adds or updates depending on the posted Id, one deletes by id,
 * and one pages through existing groups. Writes record the session user as OperationUserId before
 * calling CostSetBll.
 */
using System;
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class CostSetController : BaseController
    {
       /// <summary>
       /// 添加单价组
       /// </summary>
       /// <returns></returns>
        public JsonResult AddPrice()
        {
            string postDataStr = Request["Key"];
            // The group arrives as JSON in Key; an Id of 0 or below marks a new group.
            PriceInfo p = CSR.Common.JsonUtils.Deserialize<PriceInfo>(postDataStr);
            p.OperationUserId = SessionUtils.UserInfo.Id;
            if(p.Id <= 0)
            {
                var result = CostSetBll.AddPrice(p);
                // Type 0 tells the client the add branch ran; Result is the business layer's
                // outcome.
                return Json(new
                {
                    Result = result,
                    Type = 0,
                });
            }
            else
            {
                // Type 1 in the reply below marks the update branch.
                var result = UpdatePrice(p);
                return Json(new
                {
                    Result = result,
                    Type = 1
                });
            }
        }

        public bool UpdatePrice(PriceInfo p)
        {
            return CostSetBll.UpdatePrice(p);
        }


       /// <summary>
       /// 刪除单价组
       /// </summary>
       /// <returns></returns>
        public JsonResult DeletePrice()
        {

            int cId = 0;
            // A missing or non-numeric cId leaves cId at 0 and is answered with false before any
            // delete; negative values pass this check.
            int.TryParse(Request["cId"], out cId);
            if (cId == 0)
            {
                return Json(false);
            }
            // Only Id and OperationUserId are set on the object handed to DeletePrice.
            PriceInfo p = new PriceInfo
                              {
                                  Id = cId,
                                  OperationUserId = SessionUtils.UserInfo.Id,
                              };

            return Json(CostSetBll.DeletePrice(p));
        }

       /// <summary>
       /// 分页查询单价组
       /// </summary>
       /// <returns></returns>
        public JsonResult GetPricePage()
        {
            // Unbound paging input or a null page from the business layer gives a null result.
            PageParameter p = ModelState.Get<PageParameter>();
            if (p == null)
            {
                return null;
            }
            PageData<PriceInfo> phList = CostSetBll.GetPricePage(p);
            if (phList != null)
            {

                return Json(phList);
            }
            return null;
        }
    }
}
