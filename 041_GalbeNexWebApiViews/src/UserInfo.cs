using System.Web;

namespace GalbeNex.WebApi.Views
{
    /// <summary>
    /// Pairs an account with its signature; both public fields start null.
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// 账号
        /// </summary>
        public string userAccount;

        /// <summary>
        /// 签名
        /// </summary>
        public string signature;

    }
}
