/*
 * Exposes the watermark switch lists for print services and printers to the web client. Every
 * action follows one pattern: GetData deserializes the payload into its model, and a null model or
 * one failing ModelState.IsValid yields Error. A validated model goes to the WatchListBll
 * singleton. The two read actions return whatever model the BLL hands back, while the update
 * returns the BLL's bool through OK.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    [Auth(ServiceType.Web)]
    public class WatchListController : EncryptController
    {
        /// <summary>
        /// 查看打印服务用户水印开关列表
        /// </summary>
        [HttpPost]
        public ActionResult GetPrintServiceWatchList()
        {
            PrintServiceWatchListModel recode = GetData<PrintServiceWatchListModel>();
            if (recode != null)//参数校验
            {
                if (ModelState.IsValid<PrintServiceWatchListModel>(recode))
                {
                    // The request and the reply share the PrintServiceWatchListModel type;
                    // whatever instance the BLL returns, including null, is passed to OK
                    // unchanged.
                    PrintServiceWatchListModel model = WatchListBll.Instance.GetPrintServiceWatchList(recode);
                    return OK(model);

                }
            }
            return Error();
        }

        /// <summary>
        /// 修改：添加或删除打印服务水印关系
        /// </summary>
        [License]
        [HttpPost]
        public ActionResult UpdatePrintServiceWatchList()
        {
            PrintServiceUpdateWatchListModel recode = GetData<PrintServiceUpdateWatchListModel>();
            if (recode != null)//参数校验
            {
                if (ModelState.IsValid<PrintServiceUpdateWatchListModel>(recode))
                {
                    // A false result is still sent through OK, so clients must read the bool
                    // rather than rely on the response status.
                    bool row = WatchListBll.Instance.UpdatePrintServiceWatchList(recode);
                    return OK(row);

                }
            }
            return Error();
        }


        /// <summary>
        /// 查看打印机用户水印开关列表
        /// </summary>
        [HttpPost]
        public ActionResult GetPrinterInfoWatchList()
        {
            PrinterInfoWatchListModel recode = GetData<PrinterInfoWatchListModel>();
            if (recode != null)//参数校验
            {
                if (ModelState.IsValid<PrinterInfoWatchListModel>(recode))
                {
                    // Same pattern as the print service list, with PrinterInfoWatchListModel
                    // serving as both query and reply.
                    PrinterInfoWatchListModel model = WatchListBll.Instance.GetPrinterInfoWatchList(recode);
                    return OK(model);

                }
            }
            return Error();
        }

    }
}
