using GalbeNex.Logs.DTO;

namespace GalbeNex.Logs.Controllers
{
    /// <summary>
    /// 服务器执行结果
    /// </summary>
    public class ActionResult
    {
        /// <summary>
        /// MsgData结果
        /// </summary>
        public MsgData Msg { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ActionResult()
        {
            // Msg is created once here. Every SetMsg overload rewrites this same instance rather
            // than replacing it.
            this.Msg = new MsgData();
        }

        /// <summary>
        /// 设置返回结果
        /// </summary>
        /// <typeparam name="T">数据实体</typeparam>
        /// <param name="status">状态</param>
        /// <param name="data">结果数据</param>
        /// <param name="error">错误提示</param>
        public void SetMsg<T>(MsgStatus status, T data, string error)
        {
            // Every overload calls Rest before assigning fields. Keep that order so Rest cannot
            // undo the new values. Cmd and Id are not set here; LogServer copies them from the
            // request.
            this.Msg.Rest();
            this.Msg.Status = status;
            this.Msg.SetData(data);
            this.Msg.Error = error;
        }

        /// <summary>
        /// 设置返回结果
        /// </summary>
        /// <param name="status">状态</param>
        /// <param name="error">错误提示</param>
        public void SetMsg(MsgStatus status, string error)
        {
            this.Msg.Rest();
            this.Msg.Status = status;
            this.Msg.Error = error;
        }

        /// <summary>
        /// 设置返回结果
        /// </summary>
        /// <param name="status">状态</param>
        public void SetMsg(MsgStatus status)
        {
            this.Msg.Rest();
            this.Msg.Status = status;
        }
    }
}
