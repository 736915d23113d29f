/*
 * Lists printers with their pricing, offers price groups as key/value pairs for a picker, and
 * saves price assignments to printers, delegating to CostListBll and CostSetBll.
 */
using System.Collections.Generic;
using System.Linq;
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class CostListController : BaseController
    {
        public JsonResult GetPageData()
        {
            // Unbound paging parameters, or a null page from the business layer, end in a null
            // result rather than JSON.
            PrinterPriceParam p = ModelState.Get<PrinterPriceParam>();
            if (p == null)
            {
                return null;
            }
            PageData<PrinterPriceInfo> phList = CostListBll.GetPageData(p);
            if(phList != null)
            {
               
                return Json(phList);
            }
            return null;
           
        }

        public JsonResult GetPriceLt()
        {
            List<PriceInfo> phList = CostSetBll.GetPriceLt();
            List<VMKeyValuePair> lt = new List<VMKeyValuePair>();
            // Each price group becomes Key = Id, Value = Name; with no groups the reply is an
            // empty array.
            if (phList.Count > 0)
            {
                lt.AddRange(phList.Select(p => new VMKeyValuePair { Key = p.Id, Value = p.Name }));
            }
            return Json(lt);
        }

       /// <summary>
       /// 打印机计费
       /// </summary>
       /// <returns></returns>
        public JsonResult UpdatePrinterPrice()
        {
            string postDataStr = Request["Key"];
            // The whole update arrives as JSON in the Key parameter and is passed on as
            // deserialized.
            VMTwoIntAndList info = CSR.Common.JsonUtils.Deserialize<VMTwoIntAndList>(postDataStr);
            return Json(CostListBll.UpdatePrinterPrice(info));
        }
    }
}
