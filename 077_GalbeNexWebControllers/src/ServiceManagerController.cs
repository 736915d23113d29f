/*
 * Manages card readers, print services and SDK statistics services through
 * PrintServerBll.Instance, covering paged listing, listing, renaming and deletion. Ids come from
 * raw request strings parsed with int.Parse. A missing or non-numeric id therefore throws rather
 * than producing a false result.
 */
using GalbeNex.Web.Bll;
using GalbeNex.Web.ViewModels;
using CSR.Web.Mvc;
using CSR.Common;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class ServiceManagerController : BaseController
    {
        /// <summary>
        /// 获取所有刷卡器
        /// </summary>
        /// <returns></returns>
        public JsonResult GetCardMachines()
        {
            // Paging arguments are bound from the request and passed on unchanged; the page data
            // is serialized as returned.
            PageParameter param = ModelState.Get<PageParameter>();
            PageData<VMCardMachine> datas = PrintServerBll.Instance.GetCardMachinePageList(param);
            return Json(datas);
        }

        /// <summary>
        /// 删除刷卡器
        /// </summary>
        /// <returns></returns>
        public JsonResult DeleteCardMachine()
        {
            string Id = Request["Id"];
            // Json(isSuccess) carries the business layer's boolean; an Id that fails to parse
            // never reaches it.
            bool isSuccess = PrintServerBll.Instance.DeleteCardMachine(int.Parse(Id));
            return Json(isSuccess);
        }

        /// <summary>
        /// 打印服务器
        /// </summary>
        /// <returns></returns>
        public JsonResult GetServices()
        {
            var datas = PrintServerBll.Instance.GetService();
            return Json(datas);
        }

        /// <summary>
        /// 更新服务
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateService()
        {
            string Id = Request["Id"];
            string Name = Request["Name"];
            // Name is passed as received, including null when the field is absent.
            var isSuccess = PrintServerBll.Instance.UpdateService(int.Parse(Id), Name);
            return Json(isSuccess);
        }

        /// <summary>
        /// 删除服务
        /// </summary>
        /// <returns></returns>
        public JsonResult DeleteService()
        {
            string Id = Request["Id"];
            var isSuccess = PrintServerBll.Instance.DeleteService(int.Parse(Id));
            return Json(isSuccess);
        }

        /// <summary>
        /// 获取打印服务器
        /// </summary>
        /// <returns></returns>
        public JsonResult GetSDKServices()
        {
            var datas = PrintServerBll.Instance.GetSDKSerivces();

            return Json(datas);
        }

        /// <summary>
        /// 删除统计服务器
        /// </summary>
        /// <returns></returns>
        public JsonResult DeleteSDKService()
        {
            string Id = Request["Id"];
            bool isSuccess = PrintServerBll.Instance.DeleteSDKService(int.Parse(Id));

            return Json(isSuccess);
        }

        /// <summary>
        /// 获取打印统计所有统计服务
        /// </summary>
        /// <returns></returns>
        public JsonResult GetMainSDKService()
        {
            // The brand is an integer from the request and selects which SDK services are
            // returned.
            int PrinterBrand = int.Parse(Request["PrinterBrand"]);
            var datas = PrintServerBll.Instance.GetMainSDKService(PrinterBrand);
            return Json(datas);
        }
    }
}
