/*
 * Web API CRUD for departments through the DepartmentBll singleton: add, update, delete, fetch by
 * id and list all. Add and Update take a DepartmentAddModel, check only that it is non-null with a
 * non-blank Name, and relay the BLL's out message in the Error response. Delete instead uses
 * ModelState validation and returns just the Result field of the BLL's DeleteResultModel.
 */
using System.Collections.Generic;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.WebApi
{
    [Auth(ServiceType.WebApiService)]
    public class DepartmentController : EncryptController
    {
        /// <summary>
        /// 添加部门
        /// </summary>
        [License]
        [HttpPost]
        public ActionResult Add()
        {
            DepartmentAddModel recode = GetData<DepartmentAddModel>();
            string message = string.Empty;
            // When the payload is null or the name is blank, the BLL is not called and message
            // stays empty, so Error carries an empty string. When the BLL returns null, its out
            // message is sent instead.
            if (recode != null && !string.IsNullOrWhiteSpace(recode.Name)) //参数校验
            {
                DepartmentInfoModel model = DepartmentBll.Instance.Add(recode, out message);
                if (model != null)
                {
                    return OK(model);
                }
            }
            return Error(message);
        }
        /// <summary>
        /// 删除部门
        /// </summary>
        [HttpPost]
        public ActionResult Delete()
        {
            DepartmentDeleteModel recode = GetData<DepartmentDeleteModel>();
            if (recode != null)//参数校验
            {
                if (ModelState.IsValid<DepartmentDeleteModel>(recode))
                {
                    DeleteResultModel model = DepartmentBll.Instance.Delete(recode);
                    // Only the Result field reaches the client; any other data in the
                    // DeleteResultModel is dropped.
                    return OK(model.Result);
                }
            }
            return Error();
        }

        /// <summary>
        /// 获取部门
        /// </summary>
        [HttpPost]
        public ActionResult Get()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                DepartmentInfoModel model = DepartmentBll.Instance.Get(id);
                // A positive id with no matching department returns Error, because a null model is
                // not sent through OK.
                if (model != null)
                {
                    return OK(model);
                }
            }
            return Error();
        }

        /// <summary>
        /// 修改部门
        /// </summary>
        [License]
        [HttpPost]
        public ActionResult Update()
        {
            string message = string.Empty;
            DepartmentAddModel recode = GetData<DepartmentAddModel>();
            if (recode != null && !string.IsNullOrWhiteSpace(recode.Name)) //参数校验
            {
                // Update reuses the add model. A false return sends the BLL's message through
                // Error, and success is reported as OK(true).
                if (DepartmentBll.Instance.Update(recode, out message))
                {
                    return OK(true);
                }
            }
            return Error(message);
        }




        /// <summary>
        /// 部门列表
        /// </summary>
        [HttpPost]
        public ActionResult GetList()
        {
            // Takes no payload and has no null check; the list from the BLL goes straight to OK.
            List<DepartmentInfoModel> list = DepartmentBll.Instance.GetList();
            return OK(list);
        }
    }
}
