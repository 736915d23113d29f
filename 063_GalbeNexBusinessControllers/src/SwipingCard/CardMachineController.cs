/*
 * Handles card machine registration and card swipes, passing models that are non-null and pass
 * ModelState.IsValid to the CardMachineBll singleton.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using CSR.Web.Mvc;

namespace GalbeNex.Business.Controllers.SwipingCard
{
    /// <summary>
    /// 刷卡机 Web Api 
    /// </summary>
    [Auth(ServiceType.SwipingCard)]
    public class CardMachineController : EncryptController
    {
        /// <summary>
        /// 注册
        /// </summary>
        [HttpPost, License]
        public ActionResult Register()
        {
            var cardMachineModel = GetData<CardMachineModel>();
            if (cardMachineModel != null && ModelState.IsValid(cardMachineModel))
            {
                // Registration goes through AddOrUpdate, so the same call serves a new machine and
                // one already known to CardMachineBll.
                var result = CardMachineBll.Instance.AddOrUpdate(cardMachineModel);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 刷卡
        /// </summary>
        [HttpPost, License]
        public ActionResult SwipingCard()
        {
            // The swipe license is checked before the payload is even read, so when it is off the
            // answer is SwipingCardNotLicense whatever the request holds.
            if(!LicenseBll.Instance.IsOpen(LicenseKey.IsSwipingCard))
                return Error(ResultStatus.SwipingCardNotLicense, "刷卡打印未授权！");
            var swipingCard = GetData<SwipingCardModel>();
            if (swipingCard != null && ModelState.IsValid(swipingCard))
            {
                string message = null;
                // The out message from CardMachineBll is sent back together with the result inside
                // OK.
                var result = CardMachineBll.Instance.SwipingCard(swipingCard, out message);
                return OK(result, message);
            }
            return Error();
        }
    }
}
