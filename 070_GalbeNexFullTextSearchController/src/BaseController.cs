/*
 * Base for every command controller: the server creates a fresh instance per call, passes the
 * caller and the incoming message through Init, then invokes one action that builds its reply with
 * the OK and Error helpers, each of which returns a new ActionResult.
 */
using GalbeNex.FullTextSearch.Common;
using GalbeNex.FullTextSearch.DTO;

namespace GalbeNex.FullTextSearch.Controllers
{
    public abstract class BaseController
    {
        protected UserInfo UserInfo
        {
            get;
            private set;
        }

        /// <summary>
        /// Incoming message for this call; when it is null, GetData returns default(T) instead of
        /// decoding.
        /// </summary>
        private MsgData msg;

        public virtual void Init(UserInfo userInfo, MsgData msg)
        {
            UserInfo = userInfo;
            this.msg = msg;
        }

        protected virtual T GetData<T>()
        {
            if (msg == null)
                return default(T);
            return msg.GetData<T>();
        }

        /// <summary>
        /// Passes a null error, so an OK reply carries only status and data.
        /// </summary>
        protected virtual ActionResult OK<T>(T data)
        {
            var rs = new ActionResult();
            rs.SetMsg<T>(MsgStatus.OK, data, null);
            return rs;
        }

        protected virtual ActionResult OK()
        {
            var rs = new ActionResult();
            rs.SetMsg(MsgStatus.OK);
            return rs;
        }

        protected virtual ActionResult Error(string error)
        {
            var rs = new ActionResult();
            rs.SetMsg(MsgStatus.Error, error);
            return rs;
        }

        protected virtual ActionResult Error()
        {
            var rs = new ActionResult();
            rs.SetMsg(MsgStatus.Error);
            return rs;
        }
    }
}
