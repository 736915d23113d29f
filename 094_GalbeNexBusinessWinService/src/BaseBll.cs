/*
 * Posts form data to a business server on the local machine and turns its replies into ResultModel
 * objects. The server port is looked up from the service-info list, matched on the business
 * service type and this machine's configured serial number, then cached. Get<T>(url, data,
 * isEncrypt) puts the data in one form field as JSON, optionally encrypted, posts it, and decrypts
 * and deserializes the reply. The other overloads call it with encryption on and reduce the
 * outcome to the payload, an error message, or nothing. Failures are logged and come back as null
 * or default values rather than as exceptions.
 */
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.WinService
{
    /// <summary>
    /// 基类BLL
    /// </summary>
    public abstract class BaseBll
    {
        #region 基本变量
        /// <summary>
        /// Stays null until a matching service record is found, so a failed lookup is repeated on
        /// every later read.
        /// </summary>
        private static string _businessAddress;
        /// <summary>
        /// 业务服务器地址
        /// </summary>
        public static string BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    var lstServiceInfoList = ServiceInfoDal.Instance.GetList();

                    var tmpSerialNumber = ConfigUtils.SerialNumber;
                    var serviceInfoModel =lstServiceInfoList.Find(q =>q.ServiceType == (int)ServiceType.Business && q.SerialNumber == tmpSerialNumber);
                    if (serviceInfoModel != null)
                    {
                        // Only the port comes from the record; the host is always the loopback
                        // address.
                        _businessAddress = string.Format("127.0.0.1:{0}", serviceInfoModel.Port);
                    }
                }
                return _businessAddress;
            }
        }
        #endregion

        #region 方法
        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            var formData = new MultipartFormData();
            // A null serialization becomes an empty string, which is sent unencrypted even when
            // isEncrypt is true.
            var tmpData = JsonUtils.Serialize(data) ?? string.Empty;
            if (isEncrypt && !string.IsNullOrEmpty(tmpData))
            {
                tmpData = EncryptUtils.Encrypt(tmpData);
            }
            formData.AddParam("data", tmpData);
            return formData;
        }
        /// <summary>
        /// Returns null when the transport failed, logging the status description and the exception
        /// separately when each is present. On success the body is decrypted only when the request
        /// was encrypted, so both sides must use the same isEncrypt.
        /// </summary>
        private static ResultModel<T> GetResult<T>(HtmlContent htmlContent, bool isEncrypt)
        {
            ResultModel<T> resultModel = null;
            if (htmlContent.Success)
            {
                var tmpContent = htmlContent.Html;
                if (isEncrypt)
                {
                    tmpContent = EncryptUtils.Decrypt(htmlContent.Html);
                }
                resultModel = JsonUtils.Deserialize<ResultModel<T>>(tmpContent);
            }
            else
            {
                if (!string.IsNullOrEmpty(htmlContent.StatusDescription))
                {
                    LogUtils.Debug(string.Format("【{0}.{1}】", "BaseBll", "Get<T>") + htmlContent.StatusDescription, true);
                }
                if (htmlContent.Error != null)
                {
                    LogUtils.Debug(string.Format("【{0}.{1}】", "BaseBll", "Get<T>"), htmlContent.Error, true);
                }
            }
            return resultModel;
        }
        #endregion

        #region 服务器请求、相应
        public static ResultModel<T> Get<T>(string url, object data, bool isEncrypt)
        {
            // Reading BusinessAddress may run the service-info lookup; with no matching record the
            // call ends with null before any request is made.
            if (string.IsNullOrEmpty(BusinessAddress))
            {
                LogUtils.Error(string.Format("业务服务器地址为空。。。。。。。。。。。。"), true);
                return null;
            }

            ResultModel<T> resultModel = null;
            try
            {
                var client = new CSR.HttpClients.HttpClient(string.Format("http://{0}/", BusinessAddress));

                var formData = GetFormData(data, isEncrypt);
                using (var html = client.Post(url, formData))
                {
                    resultModel = GetResult<T>(html, isEncrypt);
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from posting, decrypting or deserializing is logged here and
                // leaves the result null.
                LogUtils.Error(string.Format("【{0}.{1}】url: {2}", "BaseBll", "Get<T>", url), ex, true);
            }
            // A reply whose status is not 连接成功 is still returned; the status is only logged.
            if (resultModel != null && resultModel.Status != ResultStatus.连接成功.GetValue())
            {
                LogUtils.Debug(string.Format("【{0}.{1}】url: {2}, Status: {3}, Msg: {4}", "BaseBll", "Get<T>", url, (ResultStatus)resultModel.Status, resultModel.Msg), true);
            }
            return resultModel;
        }
        public static T Get<T>(string url, object data)
        {
            var resultModel = Get<T>(url, data, true);
            // A null result gives default(T), for example 0 for int, which looks the same as a
            // real zero.
            return resultModel == null ? default(T) : resultModel.Data;
        }
        public static T Get<T>(string url, object data, out string error)
        {
            // error ends up empty on success, the server's Msg on a non-success status while Data
            // is still returned, or a fixed message when no result was obtained.
            var resultModel = Get<T>(url, data, true);
            error = string.Empty;
            if (resultModel != null && resultModel.Status != ResultStatus.连接成功.GetValue())
            {
                error = resultModel.Msg;
            }
            else if (resultModel == null)
            {
                error = "请求错误！";
            }
            return resultModel == null ? default(T) : resultModel.Data;
        }
        public static void Get(string url, object data)
        {
            // The reply is read as a string and discarded, so problems only reach the log.
            Get<string>(url, data, true);
        }
        public static void Get(string url, object data, out string error)
        {
            var resultModel = Get<string>(url, data, true);
            error = string.Empty;
            if (resultModel != null && resultModel.Status != ResultStatus.连接成功.GetValue())
            {
                error = resultModel.Msg;
                return;
            }
            if (resultModel == null)
            {
                error = "请求错误！";
            }
        }
        #endregion
    }
}
