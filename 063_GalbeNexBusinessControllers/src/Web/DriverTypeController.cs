/*
 * Driver type endpoints for the web service type, with no License check on any action. A write is
 * reported as Error unless the Bll returns true. Delete and Update receive their error text
 * through a ref parameter that starts empty, so a rejection without a reason falls back to the
 * default status message. GetList needs no payload.
 */
using System.Collections.Generic;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 驱动类型
    /// </summary>
    [Auth(ServiceType.Web)]
    public class DriverTypeController : EncryptController
    {
        /// <summary>
        /// 添加
        /// </summary>
        [HttpPost]
        public ActionResult Add()
        {
            DriverTypeModel model = GetData<DriverTypeModel>();
            // TypeName must be non-empty on add, a check that Update does not repeat.
            if (model != null && ModelState.IsValid(model) && !string.IsNullOrEmpty(model.TypeName))
            {
                bool result = DriverTypeBll.Instance.Add(model);
                if (result)
                {
                    return OK(result);
                }
            }
            return Error();
        }

        /// <summary>
        /// 删除
        /// </summary>
        [HttpPost]
        public ActionResult Delete()
        {
            DeleteModel param = GetData<DeleteModel>();
            string error = string.Empty;
            if (param != null && ModelState.IsValid(param))
            {
                // error is passed by ref, so the Bll can replace the empty initial text with the
                // reason sent back to the caller.
                bool result = DriverTypeBll.Instance.Delete(param, ref error);
                if (result)
                {
                    return OK(result);
                }
            }
            return Error(error);
        }

        /// <summary>
        /// 更新
        /// </summary>
        [HttpPost]
        public ActionResult Update()
        {
            string error = string.Empty;
            DriverTypeModel param = GetData<DriverTypeModel>();
            if (param != null && ModelState.IsValid(param))
            {
                bool result = DriverTypeBll.Instance.Update(param, ref error);
                if (result)
                {
                    return OK(result);
                }
            }
            return Error(error);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        [HttpPost]
        public ActionResult GetList()
        {
            List<DriverTypeModel> result = DriverTypeBll.Instance.GetList();
            return OK(result);
        }
    }
}
