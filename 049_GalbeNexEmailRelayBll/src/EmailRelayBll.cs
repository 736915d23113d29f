/*
 * Wraps the two encrypted business-server queries the relay uses, both through BaseBll.Get<T>. One
 * fetches the sender mailbox settings for EmailProcessing; the other checks a printer IP for
 * MailServerImpl's connection check.
 */
using GalbeNex.EmailRelay.Common;
using GalbeNex.Business.DTO;

namespace GalbeNex.EmailRelay.Bll
{
    public class EmailRelayBll : BaseBll
    {
        public static readonly EmailRelayBll Instance = new EmailRelayBll();

        /// <summary>
        /// 获取发件邮箱信息
        /// </summary>
        /// <returns></returns>
        public EmailModel GetSendEmailSetting()
        {
            var result = BaseBll.Get<EmailModel>(ConfigUtils.GetBusinessUrl("GetSendEmailSetting"), null);
            if (result != null)
                return result;
            return null;
        }

        /// <summary>
        /// 根据IP查询是否存在对应打印机
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public bool GetPrinterByIP(string ip)
        {
            // A failed call yields default(bool), which is false, so the connecting client is
            // refused.
            return BaseBll.Get<bool>(ConfigUtils.GetBusinessUrl("GetPrinterByIP"), ip);
        }
    }
}
