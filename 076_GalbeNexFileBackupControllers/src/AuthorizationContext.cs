/*
 * Carries one request through its chain of AuthorizeAttribute checks: the caller, the request
 * message, the pass flag and the failure reply.
 */
using GalbeNex.FileBackup.Common;
using GalbeNex.FileBackup.DTO;

namespace GalbeNex.FileBackup.Controllers
{
    public class AuthorizationContext
    {
        public bool IsAuth { get; set; }
        public MsgData Msg { get; set; }
        public UserInfo UserInfo { get; set; }
        /// <summary>
        /// 授权失败返回结果
        /// </summary>
        public ActionResult Result { get; set; }
    }
}
