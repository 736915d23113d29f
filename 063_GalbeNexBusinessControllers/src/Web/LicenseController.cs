/*
 * Web endpoints for reading and changing licence state: the stored licence info and list, an
 * on/off query for a single feature, and a batch update. Feature keys arrive as raw integers and
 * are checked against the LicenseKey enum before LicenseBll is asked. None of these four actions
 * carries the License attribute.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 授权相关
    /// </summary>
    [Auth(ServiceType.Web)]
    public class LicenseController : EncryptController
    {
        /// <summary>
        /// 获取授权信息
        /// </summary>
        [HttpPost]
        public ActionResult GetInfo()
        {
            var licence = LicenseBll.Instance.GetInfo();
            return OK(licence);
        }

        /// <summary>
        /// 验证授权功能是否开启
        /// </summary>
        [HttpPost]
        public ActionResult IsOpen()
        {
            int intKey = GetData<int>();

            // The integer is accepted only if it names a defined LicenseKey member other than
            // None; an undefined value, or None's own value, gets Error() before the cast is made.
            if (intKey != LicenseKey.None.GetValue() && Enum.IsDefined(typeof(LicenseKey), intKey))
            {
                bool result = LicenseBll.Instance.IsOpen((LicenseKey)intKey);

                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 查询授权
        /// </summary>
        [HttpPost]
        public ActionResult GetList()
        {
            var list = LicenseBll.Instance.GetLicense();

            return OK(list);
        }

        /// <summary>
        /// 新增或更新授权
        /// </summary>
        [HttpPost]
        public ActionResult Update()
        {
            var model = GetData<batchKeyValueModel>();

            // A batch must hold at least one entry; an empty List returns Error() instead of
            // calling UpdateLicense.
            if (model != null && model.List.Count > 0)
            {
                var result = LicenseBll.Instance.UpdateLicense(model);

                return OK(result);
            }

            return Error();
        }
    }
}
