/*
 * Web endpoints for price entries and printer prices. Each action reads a model or id through
 * GetData, applies its own guard and calls PriceInfoBll, returning OK with the result or Error()
 * when the guard fails. The guards differ: Add needs only a non-empty Name, Update needs a
 * positive Id, a Name and ModelState.IsValid, Delete needs a positive Id and ModelState.IsValid,
 * and the paged queries need ModelState.IsValid.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 价格信息
    /// </summary>
    [Auth(ServiceType.Web)]
    public class PriceInfoController : EncryptController
    {
        /// <summary>
        /// 获取价格信息
        /// </summary>
        [HttpPost]
        public ActionResult Get()
        {
            int id = GetData<int>();

            // Ids of 0 or below are rejected without a lookup.
            if (id > 0)
            {
                var priceinfo = PriceInfoBll.Instance.Get(id);

                return OK(priceinfo);
            }

            return Error();
        }

        /// <summary>
        /// 添加价格信息
        /// </summary>
        [License, HttpPost]
        public ActionResult Add()
        {
            var priceinfo = GetData<PriceInfoModel>();

            // Add does not run ModelState.IsValid; a non-empty Name is the only check, so a model
            // with Name set and every other field left at its default still reaches
            // PriceInfoBll.Add.
            if (priceinfo != null && !string.IsNullOrEmpty(priceinfo.Name))
            {
                bool result = PriceInfoBll.Instance.Add(priceinfo);

                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 修改价格信息
        /// </summary>
        [License, HttpPost]
        public ActionResult Update()
        {
            var priceinfo = GetData<PriceInfoModel>();

            if (priceinfo != null && priceinfo.Id > 0 && !string.IsNullOrEmpty(priceinfo.Name) &&
                ModelState.IsValid(priceinfo))
            {
                bool result = PriceInfoBll.Instance.Update(priceinfo);

                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 删除价格信息
        /// </summary>
        [HttpPost]
        public ActionResult Delete()
        {
            var priceinfo = GetData<PriceInfoModel>();

            // Delete takes the full PriceInfoModel and runs ModelState.IsValid on it, so a body
            // holding only an Id passes only if that check accepts the other fields being empty.
            if (priceinfo != null && priceinfo.Id > 0 && ModelState.IsValid(priceinfo))
            {
                bool result = PriceInfoBll.Instance.Delete(priceinfo);

                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 分页查询价格信息
        /// </summary>
        [HttpPost]
        public ActionResult GetPageList()
        {
            var param = GetData<PriceInfoPageParamModel>();

            if (param != null && ModelState.IsValid(param))
            {
                var page = PriceInfoBll.Instance.GetPageList(param);

                return OK(page);
            }

            return Error();
        }

        /// <summary>
        /// 分页查询打印机价格
        /// </summary>
        [HttpPost]
        public ActionResult GetPrinterPricePageList()
        {
            var param = GetData<PrinterPricePageParamModel>();

            if (param != null && ModelState.IsValid(param))
            {
                var page = PriceInfoBll.Instance.GetPrinterPricePageList(param);

                return OK(page);
            }

            return Error();
        }

        /// <summary>
        /// 更新打印机设备价格
        /// </summary>
        [License, HttpPost]
        public ActionResult UpdatePriceInfo()
        {
            var param = GetData<PrinterPriceUpdateModel>();

            if (param != null && ModelState.IsValid(param))
            {
                bool result = PriceInfoBll.Instance.UpdatePriceInfo(param);

                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 获取所有列表
        /// </summary>
        [HttpPost]
        public ActionResult GetAllList()
        {
            // The full list is read as page 1 with a page size of 5000 rather than through a
            // separate call, and only page.Data is returned, dropping the rest of the page object.
            var page = PriceInfoBll.Instance.GetPageList(new PriceInfoPageParamModel()
            {
                PageIndex = 1,
                PageSize = 5000
            });

            return OK(page.Data);
        }
    }
}
