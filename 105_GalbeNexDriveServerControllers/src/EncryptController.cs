/*
 * Adds encryption on top of BaseController through EncryptUtils. Incoming "data" payloads are
 * decrypted before JSON deserialization, and outgoing envelopes are encrypted after serialization.
 * Every controller deriving from it exchanges encrypted strings in both directions, including the
 * exception replies BaseController builds.
 */
using CSR.Common;
using GalbeNex.Business.DTO;
using GalbeNex.DriveServer.Common;
using GalbeNex.DriveServer.ViewModels;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace GalbeNex.DriveServer.Controllers
{
    /// <summary>
    /// 数据加解密控制器基类
    /// </summary>
    public abstract class EncryptController : BaseController
    {
        #region "请求"

        /// <summary>
        /// 从表单获取数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        protected override T GetData<T>()
        {
            T t = default(T);
            string data = Request.Form["data"];
            if (!string.IsNullOrEmpty(data))
            {
                // Decryption must come before deserialization because the posted field holds
                // ciphertext, not JSON.
                data = EncryptUtils.Decrypt(data);
                
                t = JsonUtils.Deserialize<T>(data);
            }
            return t;
        }

        #endregion

        #region "响应"

        /// <summary>
        /// 对象
        /// </summary>
        /// <param name="status"></param>
        /// <param name="data"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        protected override ContentResult ModelResult(ResultStatus status, object data, string msg)
        {
            string json = JsonUtils.Serialize(new ResultModel<object>
            {
                Status = (int)status,
                Data = data,
                Msg = !string.IsNullOrEmpty(msg) ? msg : status.GetText("zh")
            });
            // The whole envelope is encrypted, status and message included, so a client must
            // decrypt even to read the status.
            json = EncryptUtils.Encrypt(json);

            return Content(json, "text/html", Encoding.UTF8);
        }

        #endregion
    }
}
