/*
 * Forwards card swipes to the business server through BaseBll. One overload packs card, reader and
 * job values into a SwipingCardModel and returns a bool plus a message; the other posts a prepared
 * model to the QR-code endpoint and wraps the outcome in a ResultModel.
 */
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.WebApi.Common;
using System;

namespace GalbeNex.WebApi.Bll
{
    public class CardMachineBll : BaseBll
    {
        public static readonly CardMachineBll Instance = new CardMachineBll();
        public CardMachineBll()
        {

        }

        /// <summary>
        /// 刷卡
        /// </summary>
        /// <param name="userId">卡号</param>
        /// <param name="cardReaderID">读卡器ID</param>
        /// <param name="jobID">任务ID</param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool SwipingCard(string userId, string cardReaderID, string jobID, out string msg)
        {
            bool result = false;
            // The card number goes in CardNo, the reader id in SerialNo and the job id in Address.
            var _vm = new SwipingCardModel() { SerialNo = cardReaderID, CardNo = userId, Address = jobID }; 

            if (Get<bool>(ConfigUtils.GetBusinessUrl("SwipingCard"), _vm, out msg))
            {
                result = true;
            }
            // An empty message, also after a successful swipe, is replaced by the fixed failure
            // text before logging.
            if (string.IsNullOrEmpty(msg))
            {
                msg = "刷卡失败！";
            }
            LogUtils.Debug("【刷卡】" + msg, true);
            return result;

        }

        /// <summary>
        /// 刷卡
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public ResultModel<bool> SwipingCard(SwipingCardModel vm)
        {
            try
            {
                string msg = "";

                if (Get<bool>(ConfigUtils.GetBusinessUrl("SwipingQrCodeCard"), vm, out msg))
                {
                    // Both branches and the catch set the same Status value; only Data and Msg
                    // carry the outcome, and the catch puts the exception text in Msg.
                    return new ResultModel<bool>() { Status=8001, Msg= msg, Data=true};
                }
                else
                {
                    return new ResultModel<bool>() { Status = 8001, Msg = msg, Data = false };
                }
               
            }
            catch (Exception ex)
            {
                return new ResultModel<bool>() { Status = 8001, Msg =ex.ToString(), Data = false };
            }

        }
    }
}
