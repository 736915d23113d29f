/*
 * Department endpoints for the web service type. Add and Update require a non-blank Name and the
 * License check, and they pass back the text DepartmentBll sets through its out parameter, so a
 * rejected write reports the business reason in Error. Get treats a null lookup as an error.
 * Delete returns only the Result flag of the DeleteResultModel, and GetList needs no payload.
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
    /// 部门
    /// </summary>
    [Auth(ServiceType.Web)]
    public class DepartmentController : EncryptController
    {
        /// <summary>
        /// 添加
        /// </summary>
        [HttpPost, License]
        public ActionResult Add()
        {
            DepartmentAddModel param = GetData<DepartmentAddModel>();
            string error = string.Empty;
            // When the payload is null or Name is blank, the Bll is not called and error stays
            // empty, so Error falls back to the status's default text.
            if (param != null && !string.IsNullOrWhiteSpace(param.Name))
            {
                DepartmentInfoModel result = DepartmentBll.Instance.Add(param, out error);
                if (result != null)
                {
                    return OK(result);
                }
            }
            return Error(error);
        }

        /// <summary>
        /// 删除
        /// </summary>
        [HttpPost]
        public ActionResult Delete()
        {
            DepartmentDeleteModel param = GetData<DepartmentDeleteModel>();
            if (param != null && ModelState.IsValid(param))
            {
                DeleteResultModel result = DepartmentBll.Instance.Delete(param);
                // Only the Result flag is sent; any other members of the delete result are not
                // returned.
                return OK(result.Result);
            }
            return Error();
        }

        /// <summary>
        /// 获取
        /// </summary>
        [HttpPost]
        public ActionResult Get()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                DepartmentInfoModel result = DepartmentBll.Instance.Get(id);
                if (result != null)
                {
                    return OK(result);
                }
            }
            return Error();
        }

        /// <summary>
        /// 更新
        /// </summary>
        [HttpPost, License]
        public ActionResult Update()
        {
            string error = string.Empty;
            DepartmentAddModel param = GetData<DepartmentAddModel>();
            if (param != null && !string.IsNullOrWhiteSpace(param.Name))
            {
                // A false result ends in Error carrying whatever text the Bll put into error, the
                // same path a missing name takes.
                bool result = DepartmentBll.Instance.Update(param, out error);
                if (result)
                {
                    return OK(true);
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
            List<DepartmentInfoModel> result = DepartmentBll.Instance.GetList();
            return OK(result);
        }
    }
}
