using GalbeNex.Logs.Common;
using GalbeNex.Logs.DTO;

namespace GalbeNex.Logs.Controllers
{
    /// <summary>
    /// 授权验证上下文类
    /// </summary>
    public class AuthorizationContext
    {
        /// <summary>
        /// 是否已通过授权验证
        /// </summary>
        public bool IsAuth { get; set; }

        /// <summary>
        /// 当前接受消息
        /// </summary>
        public MsgData Msg { get; set; }

        /// <summary>
        /// 用户信息
        /// </summary>
        public UserInfo UserInfo { get; set; }

        /// <summary>
        /// 获取或设置授权结果(如果IsAuth为true，Result可以为null)
        /// </summary>
        public ActionResult Result { get; set; }
    }
}
