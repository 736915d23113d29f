/*
 * Card machine endpoints for the web service type: a paged list and a delete. Both take an
 * encrypted JSON parameter model that must be non-null and pass ModelState.IsValid before the
 * CardMachineBll call; the Bll result is returned in the OK envelope, otherwise a plain Error.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 刷卡机(钱包管理)
    /// </summary>
    [Auth(ServiceType.Web)]
    public class CardMachineController : EncryptController
    {
        /// <summary>
        /// 获取刷卡机列表
        /// </summary>
        /// <returns>刷卡机列表</returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            CardMachinePageParamModel model = GetData<CardMachinePageParamModel>();
            if (model != null && ModelState.IsValid(model))
            {
                PageDataModel<CardMachineModel> result = CardMachineBll.Instance.GetPageList(model);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 删除刷卡机
        /// </summary>
        /// <returns>删除结果</returns>
        [HttpPost]
        public ActionResult Delete()
        {
            CardMachineDeleteModel param = GetData<CardMachineDeleteModel>();
            if (param != null && ModelState.IsValid(param))
            {
                // The boolean from the Bll is sent as data, so a delete that returns false still
                // arrives with OK status.
                bool result = CardMachineBll.Instance.Delete(param);
                return OK(result);
            }
            return Error();
        }
    }
}
