/*
 * Web endpoints for reported devices: add, edit, delete and fetch a single entry, paged listing,
 * and two lookup lists for card machines and card input parsing. Each reads its input through
 * GetData, applies a guard and calls PrinterInfoBll, returning OK or Error(). Add and Update check
 * only for a null model, while Delete and the paged query also run ModelState.IsValid.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 扫描设备信息
    /// </summary>
    [Auth(ServiceType.Web)]
    public class PrinterInfoController : EncryptController
    {
        /// <summary>
        /// 添加上报设备
        /// </summary>
        [License, HttpPost]
        public ActionResult Add()
        {
            var printerinfo = GetData<PrinterInfoModel>();

            // PrinterInfoModel is not put through ModelState.IsValid here, so any checking of its
            // fields is left to PrinterInfoBll.Add.
            if (printerinfo != null)
            {
                bool result = PrinterInfoBll.Instance.Add(printerinfo);

                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 删除扫描设备
        /// </summary>
        [HttpPost]
        public ActionResult Delete()
        {
            // Delete uses its own PrinterInfoDeleteModel rather than the PrinterInfoModel used by
            // Add and Update.
            var printerinfo = GetData<PrinterInfoDeleteModel>();

            if (printerinfo != null && ModelState.IsValid(printerinfo))
            {
                bool result = PrinterInfoBll.Instance.Delete(printerinfo);

                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 根据id查询扫描设备
        /// </summary>
        [HttpPost]
        public ActionResult Get()
        {
            int id = GetData<int>();

            // Ids of 0 or below are rejected without a lookup.
            if (id > 0)
            {
                var printerinfo = PrinterInfoBll.Instance.Get(id);

                return OK(printerinfo);
            }

            return Error();
        }

        /// <summary>
        /// 修改扫描设备
        /// </summary>
        [License, HttpPost]
        public ActionResult Update()
        {
            var printerinfo = GetData<PrinterInfoModel>();

            if (printerinfo != null)
            {
                bool result = PrinterInfoBll.Instance.Update(printerinfo);

                return OK(result);
            }

            return Error();
        }

        /// <summary>
        /// 分页查询扫描设备
        /// </summary>
        [HttpPost]
        public ActionResult GetPageList()
        {
            var param = GetData<PrinterInfoPageDataParamModel>();

            if (param != null && ModelState.IsValid(param))
            {
                var page = PrinterInfoBll.Instance.GetPageList(param);

                return OK(page);
            }

            return Error();
        }

        /// <summary>
        /// 查询刷卡机设备列表
        /// </summary>
        [HttpPost]
        public ActionResult GetCardMachineList()
        {
            int id = GetData<int>();

            // Unlike Get, this guard accepts 0, so id 0 is passed on to GetSelectList and only
            // negative values give Error().
            if (id >= 0)
            {
                var list = PrinterInfoBll.Instance.GetSelectList(id);

                return OK(list);
            }

            return Error();
        }

        /// <summary>
        /// 查询刷卡传入参数解析列表
        /// </summary>
        [HttpPost]
        public ActionResult GetCardParseList()
        {
            // Takes no input and returns the card parsing list as is.
            var list = PrinterInfoBll.Instance.GetCardParseList();

            return OK(list);
        }
    }
}
