/*
 * Web API endpoints for card machines: registering a machine, plus two card-swipe paths, plain and
 * QR-code. The swipe actions first require the CardPrintEnabled license key through LicenseBll; if
 * it is closed, they return a LicenseError with a message before reading the payload. All three
 * then validate their model and pass it to CardMachineBll.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.WebApi
{
    [Auth(ServiceType.WebApiService)]
    public class CardMachineController : EncryptController
    {
        /// <summary>
        /// web api：刷卡机注册
        /// </summary>
        [License]
        [HttpPost]
        public ActionResult Register()
        {
            CardMachineModel param = GetData<CardMachineModel>();
            if (param != null)//参数校验
            {
                if (ModelState.IsValid<CardMachineModel>(param))
                {
                    // The result of AddOrUpdate is returned via OK whether true or false.
                    bool state = CardMachineBll.Instance.AddOrUpdate(param);
                    return OK(state);
                }
            }

            return Error();
        }

        /// <summary>
        /// web api：刷卡
        /// </summary>
        [License]
        [HttpPost]
        public ActionResult SwipingCard()
        {
            if (!LicenseBll.Instance.IsOpen(LicenseKey.CardPrintEnabled))
            {
                // Returned before GetData is called, so the request body is never read when the
                // license key is closed.
                return Error(ResultStatus.LicenseError, "刷卡打印未授权！");
            }
            SwipingCardModel param = GetData<SwipingCardModel>();
            if (param != null)//参数校验
            {
                if (ModelState.IsValid<SwipingCardModel>(param))
                {
                    string content = string.Empty;
                    // RegisterAndSwipingCard fills content through its out parameter, and OK sends
                    // the bool state together with that text.
                    bool state = CardMachineBll.Instance.RegisterAndSwipingCard(param, out content);
                    return OK(state, content);
                }
            }

            return Error();
        }

        /// <summary>
        /// web api：扫描刷卡（二维码，WebScoket）
        /// </summary>
        [License]
        [HttpPost]
        public ActionResult SwipingQrCodeCard()
        {
            if (!LicenseBll.Instance.IsOpen(LicenseKey.CardPrintEnabled))
            {
                return Error(ResultStatus.LicenseError, "刷卡打印未授权！");
            }
            SwipingCardModel param = GetData<SwipingCardModel>();
            if (param != null)//参数校验
            {
                if (ModelState.IsValid<SwipingCardModel>(param))
                {
                    string result = null;
                    // This path calls SwipingCard rather than RegisterAndSwipingCard and passes
                    // the literal 1 as its third argument. The out text goes back with the state,
                    // as in SwipingCard.
                    bool state = CardMachineBll.Instance.SwipingCard(param, out result, 1);
                    return OK(state, result);
                }
            }
            return Error();
        }

    }
}
