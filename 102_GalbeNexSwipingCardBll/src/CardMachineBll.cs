/*
 * Turns card machine registration and card swipe requests into encrypted business-server calls
 * through BaseBll, returning a user-facing message for each.
 */
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.SwipingCard.Common;
using GalbeNex.SwipingCard.ViewModel;

namespace GalbeNex.SwipingCard.Bll
{
    /// <summary>
    /// 刷卡机业务
    /// </summary>
    public class CardMachineBll : BaseBll
    {
        /// <summary>
        /// Shared instance; the class holds no state of its own, so each method behaves the same on
        /// any instance.
        /// </summary>
        public static readonly CardMachineBll Instance = new CardMachineBll();

        public CardMachineBll()
        {
        }


        /// <summary>
        /// 刷卡机注册
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public string Register(CardMachineViewModel vm)
        {
            LogUtils.Debug("【刷卡注册】" + vm.SerialNo + ", " + vm.Address, true);
            CardMachineModel model = new CardMachineModel()
            {
                SerialNo = vm.SerialNo,
                Address = vm.Address,
                Key = vm.Key,
                Mac = vm.Mac
            };
            string error = string.Empty;
            // Success is decided by the bool in the reply's Data, not its Status; when Data is
            // false or no reply arrived, the server's Msg is returned, and an empty one becomes
            // the failure text.
            if (Get<bool>(ConfigUtils.GetBusinessUrl("CardMachineRegister"), model, out error))
            {
                error = "注册成功！";
            }
            if (string.IsNullOrEmpty(error))
            {
                error = "注册失败！";
            }
            return error;
        }

        /// <summary>
        /// 刷卡机刷卡
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public string SwipingCard(CardNoViewModel vm)
        {
            LogUtils.Debug("【刷卡】" + vm.CardNo + ", " + vm.SerialNo, true);
            // A blank or whitespace-only card number is rejected before any server call.
            if (string.IsNullOrEmpty(vm.CardNo) || string.IsNullOrWhiteSpace(vm.CardNo))
            {
                LogUtils.Debug("【刷卡】卡号无法识别", true);
                return "卡号无法识别！";
            }
            SwipingCardModel model = new SwipingCardModel()
            {
                SerialNo = vm.SerialNo,
                CardNo = vm.CardNo,
                Address = vm.Address,
                Key = vm.Key,
                Mac =vm.Mac
            };
            string error = string.Empty;
            // Same outcome rule as Register: Data true gives the success text, otherwise the
            // server message or, when that is empty, the failure text, which is logged before
            // returning.
            if (Get<bool>(ConfigUtils.GetBusinessUrl("SwipingCard"), model, out error))
            {
                error = "刷卡成功！";
            }
            if (string.IsNullOrEmpty(error))
            {
                error = "刷卡失败！";
            }
            LogUtils.Debug("【刷卡】" + error, true);
            return error;
        }
    }
}
