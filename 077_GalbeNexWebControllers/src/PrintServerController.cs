/*
 * Manages print services, printers, black/white lists, card readers and printer SDK settings as
 * JSON endpoints under authorization. Each action reads its input from the request, through
 * ModelState.Get, a named field or a JSON string. It forwards that input to the PrintServerBll
 * singleton and returns the result. Several actions parse ids with int.Parse, so a missing or
 * malformed id throws. A few check their input first and return null when it is absent.
 */
using System.Collections.Generic;

using CSR.Common;

using CSR.Logs;

using CSR.Web.Mvc;

using GalbeNex.Web.Bll;

using GalbeNex.Web.Common;

using GalbeNex.Web.ViewModels;



namespace GalbeNex.Web.Controllers;

/// <summary>

/// 打印服务控制器

/// </summary>

[Auth]

public class PrintServerController : BaseController

    {

        /// <summary>

        /// 获取打印服务数据

        /// </summary>

        /// <returns></returns>

        public JsonResult GetPrintService()

        {

            // Returns the full service list, with no paging or filter input.
            var pagedata = PrintServerBll.Instance.GetPrintServiceList();

            return Json(pagedata);

        }



        /// <summary>

        /// 修改打印服务

        /// </summary>

        /// <returns></returns>

        public JsonResult UpdateService()

        {

            // The update fields come from ModelState.Get<PrintServiceUpdateParam>, and the
            // business result is returned unchanged.
            var service = ModelState.Get<PrintServiceUpdateParam>();

            var result = PrintServerBll.Instance.UpdatePrintService(service);

            return Json(result);



        }



        /// <summary>

        /// 获取主控打印服务器

        /// </summary>

        /// <returns></returns>

        public JsonResult GetMainService()

        {

            // GetPrintServiceOpts uses this same list and reduces it to id/name pairs.
            var lt = PrintServerBll.Instance.GetMainPrintService();

            return Json(lt);

        }



        /// <summary>

        /// 删除打印服务

        /// </summary>

        /// <returns></returns>

        public JsonResult DeleteService()

        {

            // ServiceId must be an integer string; int.Parse throws when it is missing or not
            // numeric.
            var ServiceId = int.Parse(Request["ServiceId"]);

            var result = PrintServerBll.Instance.DeletePrintService(ServiceId);

            return Json(result);

        }



        /// <summary>

        /// 获取指定服务可传的Ip

        /// </summary>

        /// <returns></returns>

        public JsonResult GetServiceIpLimit()

        {

            // Only a null ServiceId is checked and gives null. An empty or non-numeric value still
            // reaches int.Parse.
            if (Request["ServiceId"] != null)

            {

                int serId = int.Parse(Request["ServiceId"]);

                var data = PrintServerBll.Instance.GetServiceIpLimit(serId);

                return Json(data);

            }

            return null;

        }



        /// <summary>

        /// 修改打印服务器Ip限制

        /// </summary>

        /// <returns></returns>

        public JsonResult UpdateServiceIpLimit()

        {

            // The JSON is read from the first form field whatever its name, so the client must
            // post it first.
            var param = CSR.Common.JsonUtils.Deserialize<ServiceIplimitUpdateParam>(Request.Form[0]);



            var result = PrintServerBll.Instance.UpdateServiceIpLimit(param);

            return Json(result);

        }



        /// <summary>

        /// 获取指定打印服务器的黑白名单信息

        /// </summary>

        public JsonResult GetBWlist()

        {

            // Both ServiceId and ContentType must be integer strings. The parsed values are sent
            // as Id and ContentType in a new BlackWhiteList.
            string serId = Request["ServiceId"];

            string type = Request["ContentType"];

            BlackWhiteList param = new BlackWhiteList();

            param.Id = int.Parse(serId);

            param.ContentType = int.Parse(type);

            BlackWhiteList result = PrintServerBll.Instance.GetPrintServiceWatchList(param);



            return Json(result);



        }



        /// <summary>

        /// 修改打印服务器黑白名单

        /// </summary>

        public JsonResult UpdateBWList()

        {

            // An empty Key yields null. Otherwise Key holds the whole list as JSON.
            if (!string.IsNullOrEmpty(Request["Key"]))

            {

                BlackWhiteList param = JsonUtils.Deserialize<BlackWhiteList>(Request["Key"]);

                bool Result = PrintServerBll.Instance.UpdateBlackWhiteList(param);

                return Json(Result);

            }

            return null;



        }



        /// <summary>

        /// 获取打印机列表

        /// </summary>

        /// <returns></returns>

        public JsonResult GetPrintPageData()

        {

            var param = ModelState.Get<VMPrintSearchParam>();

            // Runs the same paged query as OperationManagerController.GetPrinterPageData.
            var list = PrintServerBll.Instance.GetPrintList(param);

            return Json(list);

        }



        /// <summary>

        /// 新增打印机

        /// </summary>

        /// <returns></returns>

        public JsonResult AddPrint()

        {

            // The printer arrives as JSON in Key, and the reply is the boolean from AddPrint.
            var reqest = CSR.Common.JsonUtils.Deserialize<VMPrint>(Request["Key"]);



            bool flag;

            flag = PrintServerBll.Instance.AddPrint(reqest);



            return Json(flag);

        }



        /// <summary>

        /// 修改打印机

        /// </summary>

        /// <returns></returns>

        public JsonResult UpdatePrint()

        {

            // Takes the same Key JSON format as AddPrint.
            var reqest = CSR.Common.JsonUtils.Deserialize<VMPrint>(Request["Key"]);



            var flag = PrintServerBll.Instance.UpdatePrint(reqest);

            return Json(flag);

        }



        /// <summary>

        /// 删除打印机

        /// </summary>

        /// <returns></returns>

        public JsonResult DeletePrint()

        {

            //打印机ID

            string printId = Request["printId"];

            //执行删除

            var flag = PrintServerBll.Instance.DeletePrint(int.Parse(printId));



            return Json(flag);

        }



        /// <summary>

        /// 获取打印机黑白名单

        /// </summary>

        /// <returns></returns>

        public JsonResult GetPrintBlackWhiteList()

        {

            // The lookup keys come from the bound BlackWhiteList itself, and the reply is a filled
            // BlackWhiteList.
            BlackWhiteList param = ModelState.Get<BlackWhiteList>();

            BlackWhiteList info = PrintServerBll.Instance.GetPrintBlackWhiteList(param);

            return Json(info);

        }



        /// <summary>

        /// 获取读卡器设备列表

        /// </summary>

        public JsonResult GetCardMachineList()

        {

            var id = Request["cardId"];

            int tmpid = 0;

            // A missing or non-numeric cardId leaves tmpid at 0, and that 0 is passed on.
            int.TryParse(id, out tmpid);



            var datas = PrintServerBll.Instance.GetCardMachineList(tmpid);



            return Json(datas);

        }

        /// <summary>

        /// 获取读卡器解析方式

        /// </summary>

        /// <returns></returns>

        public JsonResult GetCardParseList()

        {

            var datas = PrintServerBll.Instance.GetCardParseList();

            return Json(datas);

        }

        /// <summary>

        /// 获取打印机绑定的打印服务器列表

        /// </summary>

        /// <returns></returns>

        public JsonResult GetPrintServiceOpts()

        {

            VMKeyValuePair vm;

            var datas = new List<VMKeyValuePair>();

            var list = PrintServerBll.Instance.GetMainPrintService();

            // Each main service becomes a pair of Id and Name. For example, service 3 named Floor2
            // gives Key 3, Value Floor2.
            foreach (var model in list)

            {

                vm = new VMKeyValuePair();

                vm.Key = model.Id;

                vm.Value = model.Name;

                datas.Add(vm);

            }

            return Json(datas);

        }

        /// <summary>

        /// 获取本机打印机列表

        /// </summary>

        /// <returns></returns>

        public JsonResult GetServicePrinterList()

        {

            string serId = Request["SerId"];

            // An empty SerId yields null. Otherwise the installed printers of that service are
            // returned.
            if (!string.IsNullOrEmpty(serId))

            {
                var list = PrintServerBll.Instance.GetInstallPrinterList(int.Parse(serId));

                return Json(list);

            }

            return null;

        }



        /// <summary>

        /// 获取打印机品牌SDK信息

        /// </summary>

        /// <returns></returns>

        public JsonResult GetPrinterSdkInfo()

        {

            int brand = int.Parse(Request["Id"]);



            var model = PrintServerBll.Instance.GetPrinterSdkInfo(brand);

            // When the brand has no SDK record the client gets false instead of an object.
            if (model == null)

            {

                return Json(false);

            }



            return Json(model);

        }

        /// <summary>

        /// 获取当前打印机SDK服务信息

        /// </summary>

        /// <returns></returns>

        public JsonResult GetCurrentSdkServices()

        {

            // PrinterBrand carries the brand id as an integer string.
            int id = int.Parse(Request["PrinterBrand"]);

            var list=PrintServerBll.Instance.GetCurrentSdkService(id);

            return Json(list);

        }

        /// <summary>

        /// 修改打印机通讯服务

        /// </summary>

        /// <returns></returns>

        public JsonResult UpdateSDKServices()

        {

            var param = ModelState.Get<SDKServiceUpdateParam>();

            var result = PrintServerBll.Instance.UpdateSDKServices(param);

            return Json(result);

        }

        /// <summary>

        /// 修改打印机SDK信息

        /// </summary>

        /// <returns></returns>

        public JsonResult UpdatePrinterSdk()

        {

            var sdkInfo = ModelState.Get<VMPrinterSdkBaseInfo>();

            // sdkConfig is passed as the raw request string, separate from the bound
            // VMPrinterSdkBaseInfo.
            var sdkConfig = Request["sdkConfig"];

            var result = PrintServerBll.Instance.UpdatePrinterSdk(sdkInfo, sdkConfig);

            // A null business result yields null rather than false.
            if (result != null)

            {

                return Json(result);

            }

            return null;

        }



        /// <summary>

        /// 删除打印机SDK信息

        /// </summary>

        /// <returns></returns>

        public JsonResult DeletePrinterSdk()

        {

            int id = int.Parse(Request["Id"]);

            int brand = int.Parse(Request["PrinterBrand"]);
            // Needs both the record Id and its PrinterBrand; if either is missing, int.Parse
            // throws.
            var result = PrintServerBll.Instance.DeletePrinterSdkInfo(id, brand);

            return Json(result);

        }

    }
