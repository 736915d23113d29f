/*
 * Base for command handlers. The server creates one instance per call and hands it the caller's
 * user and request through Init. The action method then reads its payload with GetData and builds
 * its reply with the OK and Error helpers. Each helper returns a fresh ActionResult whose message
 * carries only the status, data or error given.
 */
using GalbeNex.Logs.Common;
using GalbeNex.Logs.DTO;

namespace GalbeNex.Logs.Controllers
{
    /// <summary>
    /// Socket命令服务基类
    /// </summary>
    public abstract class BaseController
    {
        /// <summary>
        /// Request for the current call. It stays null until Init runs, in which case GetData
        /// returns the type's default.
        /// </summary>
        private MsgData msg = null;

        /// <summary>
        /// 用户信息
        /// </summary>
        protected UserInfo UserInfo { get; private set; }

        /// <summary>
        /// 初始化控制器
        /// </summary>
        /// <param name="userInfo">用户信息</param>
        /// <param name="msg">当前请求消息</param>
        public virtual void Init(UserInfo userInfo, MsgData msg)
        {
            this.UserInfo = userInfo;
            this.msg = msg;
        }

        /// <summary>
        /// 获取请求数据
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <returns>实体数据</returns>
        protected virtual T GetData<T>()
        {
            if (this.msg == null)
                return default(T);
            return this.msg.GetData<T>();
        }

        /// <summary>
        /// 成功返回
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="data">数据</param>
        /// <returns>结果</returns>
        protected virtual ActionResult OK<T>(T data)
        {
            // Error text is passed as null, so a success reply carries data and no error message.
            ActionResult result = new ActionResult();
            result.SetMsg(MsgStatus.OK, data, null);
            return result;
        }

        /// <summary>
        /// 成功返回
        /// </summary>
        /// <returns>结果</returns>
        protected virtual ActionResult OK()
        {
            ActionResult result = new ActionResult();
            result.SetMsg(MsgStatus.OK);
            return result;
        }

        /// <summary>
        /// 失败返回
        /// </summary>
        /// <param name="error">错误消息</param>
        /// <returns>结果</returns>
        protected virtual ActionResult Error(string error)
        {
            ActionResult result = new ActionResult();
            result.SetMsg(MsgStatus.Error, error);
            return result;
        }

        /// <summary>
        /// 失败返回
        /// </summary>
        /// <returns>结果</returns>
        protected virtual ActionResult Error()
        {
            // The reply carries only the Error status. The log handlers use this overload when
            // their payload is missing or zero.
            ActionResult result = new ActionResult();
            result.SetMsg(MsgStatus.Error);
            return result;
        }
    }
}
