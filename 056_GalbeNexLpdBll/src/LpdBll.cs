/*
 * Exposes user and printing operations of the business server as instance methods on a shared
 * Instance. Each method resolves a URL name through ConfigUtils.GetBusinessUrl and calls the
 * encrypted Get<T> with a single argument as payload. When no reply comes back, the methods return
 * the type default: 0, null or false.
 */
using GalbeNex.Lpd.Common;
using GalbeNex.Business.DTO;

namespace GalbeNex.Lpd.Bll
{
    public class LpdBll : BaseBll
    {
        /// <summary>
        /// Shared instance; the class holds no fields of its own, so all calls go through BaseBll's
        /// static state.
        /// </summary>
        public static readonly LpdBll Instance = new LpdBll();


        #region 用户相关
        /// <summary>
        /// 根据人卡号获取用户主键id
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        public int GetUserId(string account)
        {
            // Yields 0 when the server does not answer, so 0 cannot be told apart from a failed
            // lookup here.
            return Get<int>(ConfigUtils.GetBusinessUrl("GetUserId"), account);
        }

        /// <summary>
        /// 根据用户主键id获取用户信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public UserInfoModel GetUserInfo(int id)
        {
            return Get<UserInfoModel>(ConfigUtils.GetBusinessUrl("GetUserInfo"), id);
        }

        /// <summary>
        /// 根据用户主键id获取用户的金额信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public UserAmountModel GetUserAmount(int id)
        {
            return Get<UserAmountModel>(ConfigUtils.GetBusinessUrl("GetUserAmount"), id);
        }

        /// <summary>
        /// 获取用户金额（元）
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public decimal GetUserMoney(int id)
        {
            // The server's integer is divided by 100, for example 1250 becomes 12.50; a call with
            // no reply gives 0.
            return Get<int>(ConfigUtils.GetBusinessUrl("GetUserMoney"), id) / 100m;
        }

        /// <summary>
        /// 获取彩色复印的权限
        /// </summary>
        /// <param name="id"></param>
        /// <returns>0-始终允许打印和复印；1-彩色复印，黑白打印；2-始终彩色打印和复印；3-黑白打印；4-黑白复印和打印；5-彩色打印；6-不允许复印和打印；</returns>
        public int GetColorAuth(int id)
        {
            // A call with no reply yields 0, the same value as code 0 in the list above.
            return Get<int>(ConfigUtils.GetBusinessUrl("GetColorAuth"), id);
        }

        /// <summary>
        /// 获取打印权限
        /// </summary>
        /// <param name="id"></param>
        /// <returns>0-始终允许打印和复印；1-彩色复印，黑白打印；2-始终彩色打印和复印；3-黑白打印；4-黑白复印和打印；5-彩色打印；6-不允许复印和打印；</returns>
        public int GetPrintAuth(int id)
        {
            // Same value codes and the same no-reply result as GetColorAuth, from a different URL.
            return Get<int>(ConfigUtils.GetBusinessUrl("GetPrintAuth"), id);
        }
        #endregion

        #region 打印相关
        /// <summary>
        /// 创建打印向导号
        /// </summary>
        /// <returns></returns>          
        public string CreateDocNo()
        {
            // Passes null as the payload, so only the id and key identify the caller.
            return Get<string>(ConfigUtils.GetBusinessUrl("CreateDocNo"), null);
        }

        /// <summary>
        /// 获取打印服务器Id
        /// </summary>
        /// <param name="ip">打印服务器IP</param>
        /// <returns></returns>
        public int GetPrinterServerId(string ip)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetPrinterServerId"), ip);
        }

        /// <summary>
        /// 提交打印文件
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool SubmitDocument(DocumentSubmitModel vm)
        {
            // False covers both a server answer of false and no reply at all.
            return Get<bool>(ConfigUtils.GetBusinessUrl("SubmitDocument"), vm);
        }

        /// <summary>
        /// 是否办公区域取件
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool IsOfficeCopy(int id)
        {
            // Also false when the call gets no reply.
            return Get<bool>(ConfigUtils.GetBusinessUrl("IsOfficeCopy"), id);
        }
        #endregion
    }
}
