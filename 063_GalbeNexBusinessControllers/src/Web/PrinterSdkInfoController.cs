/*
 * Endpoints that create or update, fetch and delete printer SDK settings through
 * PrinterSdkInfoBll. Create-or-update needs a model that passes validation, fetch takes any
 * integer id, and delete needs a positive Id.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 打印机操作SDK
    /// </summary>
    [Auth(ServiceType.Web)]
    public class PrinterSdkInfoController : EncryptController
    {
        /// <summary>
        /// 新建或者更新SDK信息
        /// </summary>
        [License, HttpPost]
        public ActionResult AddOrUpdate()
        {
            var printerSdkInfo = GetData<PrinterSdkInfoModel>();

            if (printerSdkInfo != null && ModelState.IsValid(printerSdkInfo))
            {
                // The result is a SetMfpMessageModel rather than a boolean, and it is passed to OK
                // whatever it holds.
                SetMfpMessageModel result = PrinterSdkInfoBll.Instance.AddOrUpdate(printerSdkInfo);

                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 根据id查询SDK详情
        /// </summary>
        [HttpPost]
        public ActionResult GetSdkInfo()
        {
            // There is no range check here: 0 or a negative id is passed to Get, and its result is
            // returned through OK.
            int id = GetData<int>();
            var result= PrinterSdkInfoBll.Instance.Get(id);
            return OK(result);
        }

        /// <summary>
        /// 删除SDK信息
        /// </summary>
        [HttpPost]
        public ActionResult Delete()
        {
            var deleteData = GetData<DeleteModel>();

            if (deleteData != null && deleteData.Id > 0)
            {
                bool result = PrinterSdkInfoBll.Instance.Delete(deleteData);
                return OK(result);
            }
            return Error();
        }
    }
}
