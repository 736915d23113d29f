/*
 * Base type for every controller the server discovers by reflection: the server creates a new
 * instance per request, calls Init with the connection's UserInfo and the request, then invokes
 * one action, which builds its reply with the OK or Error helpers.
 */
using GalbeNex.FileBackup.Common;
using GalbeNex.FileBackup.DTO;

namespace GalbeNex.FileBackup.Controllers
{
    public abstract class BaseController
    {
        protected UserInfo UserInfo { get; private set; }
        private MsgData msg; 

        /// <summary>
        /// Must be called before GetData or any action runs; msg is null when the server runs
        /// Logout after a client error.
        /// </summary>
        public virtual void Init(UserInfo userInfo, MsgData msg)
        {
            UserInfo = userInfo;
            this.msg = msg;
        }

        /// <summary>
        /// Returns default(T) when there is no request message, so a class payload comes back null
        /// and actions test it before use.
        /// </summary>
        protected virtual T GetData<T>()
        {
            if (msg == null)
            {
                return default(T);
            }
            else
            {
                return msg.GetData<T>();
            }
        }

        /// <summary>
        /// Succ reply carrying data and no error text; the Error helpers use the Error status with
        /// an optional message and no data.
        /// </summary>
        protected virtual ActionResult OK<T>(T data)
        {
            var result = new ActionResult();
            result.SetMsg(MsgStatus.Succ, data, null);
            return result;
        }

        protected virtual ActionResult OK()
        {
            var result = new ActionResult();
            result.SetMsg(MsgStatus.Succ);
            return result;
        }

        protected virtual ActionResult Error(string error)
        {
            var result = new ActionResult();
            result.SetMsg(MsgStatus.Error, error);
            return result;
        }

        protected virtual ActionResult Error()
        {
            var result = new ActionResult();
            result.SetMsg(MsgStatus.Error);
            return result;
        }
    }
}
