/*
 * Adds encryption to the BaseController pipeline. The form field data is decrypted with
 * EncryptUtils before deserialization, and the serialized ResultModel is encrypted before it is
 * written. As a result every OK and Error helper, and the exception result, goes out encrypted.
 */
using CSR.Common;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;

namespace GalbeNex.Business.Controllers
{
    /// <summary>
    /// 加密控制器
    /// <para>针对PDA接口返回加密数据</para>
    /// </summary>
    public abstract class EncryptController : BaseController
    {
        /// <summary>
        /// 获取Json数据
        /// </summary>
        /// <returns>Json字符串</returns>
        protected override string GetDataString()
        {
            string data = Request.Form["data"];
            if (!string.IsNullOrEmpty(data))
            {
                // Only non-empty input is decrypted; a missing field still returns an empty
                // string, which makes GetData return default(T).
                data = EncryptUtils.Decrypt(data);
            }
            return data ?? string.Empty;
        }

        /// <summary>
        /// 获取结果json
        /// </summary>
        /// <typeparam name="T">模型</typeparam>
        /// <param name="data">结果</param>
        /// <returns>json字符串</returns>
        protected override string GetResultString<T>(ResultModel<T> data)
        {
            string json = JsonUtils.Serialize(data);
            if (ConfigUtils.IsRequstLog)
            {
                // Logging happens before encryption, so the log holds readable JSON.
                CSR.Logs.LogUtils.Debug(string.Format("【Response】url: {0}, ip: {1}, id: {2}, data: {3}", Context.Request.Url, SessionUtils.UserHostAddress, SessionUtils.Id, json ?? ""));
            }
            json = EncryptUtils.Encrypt(json);
            return json;
        }
    }
}
