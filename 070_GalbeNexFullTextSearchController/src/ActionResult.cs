/*
 * Holds one reply message that a controller action hands back to the server for encrypting and
 * sending.
 */
using GalbeNex.FullTextSearch.DTO;

namespace GalbeNex.FullTextSearch.Controllers
{
    public class ActionResult
    {
        public MsgData Msg
        {
            get;
            private set;
        }

        public ActionResult()
        {
            Msg = new MsgData();
        }

        /// <summary>
        /// Each overload calls Rest before filling only the fields it takes, so no earlier content
        /// of this MsgData carries into the reply.
        /// </summary>
        public void SetMsg<T>(MsgStatus status, T data, string error)
        {
            Msg.Rest();
            Msg.Status = status;
            Msg.SetData(data);
            Msg.Error = error;
        }

        public void SetMsg(MsgStatus status, string error)
        {
            Msg.Rest();
            Msg.Status = status;
            Msg.Error = error;
        }

        public void SetMsg(MsgStatus status)
        {
            Msg.Rest();
            Msg.Status = status;
        }
    }
}
