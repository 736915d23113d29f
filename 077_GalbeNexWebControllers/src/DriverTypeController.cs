/*
 * Maintains the list of printer driver models: add, rename, delete and list, each through
 * DriverTypeBll.Instance. Update and delete return a success flag together with a message that the
 * business layer fills through an out parameter.
 */
using System;
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;

namespace GalbeNex.Web.Controllers
{
    /// <summary>
    /// 打印机型号设置
    /// </summary>
    [Auth]
    public class DriverTypeController : BaseController
    {
        /// <summary>
        /// 增加Driver型号
        /// </summary>
        /// <returns></returns>
        public JsonResult AddDriverType()
        {
            // The name is passed as given; no empty or null check happens here.
            string typeName = Request["TypeName"];
            bool success = GalbeNex.Web.Bll.DriverTypeBll.Instance.Add(typeName);
            return Json(success);
        }

        /// <summary>
        /// 修改Driver型号
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateDriverType()
        {
            string message;
            string typeName = Request["TypeName"];
            int id = 0;
            // A missing or non-numeric Id parses to 0 and is still sent to the business layer,
            // which decides the outcome.
            Int32.TryParse(Request["Id"], out id);
            bool success = GalbeNex.Web.Bll.DriverTypeBll.Instance.Update(id, typeName, out message);
            return Json(new { success = success, message = message });
        }

        /// <summary>
        /// 删除Driver型号
        /// </summary>
        /// <returns></returns>
        public JsonResult DeleteDriverType()
        {
            string message;
            int id = 0;
            Int32.TryParse(Request["Id"], out id);
            bool success = GalbeNex.Web.Bll.DriverTypeBll.Instance.Delete(id, out message);
            return Json(new { success = success, message = message});
        }

        /// <summary>
        /// 获取所有
        /// </summary>
        /// <returns></returns>
        public JsonResult GetListDriverTypes()
        {
            var data = DriverTypeBll.Instance.GetList();
            // A null list is replaced by an empty one, so the client always receives an array.
            if (data == null)
            {
                data = new System.Collections.Generic.List<Business.DTO.DriverTypeModel>();
            }
            return Json(data);
        }
    }
}
