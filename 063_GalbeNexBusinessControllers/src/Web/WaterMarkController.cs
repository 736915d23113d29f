/*
 * Web endpoints for watermark records: a list, a single record by id, an update and a paged
 * search, all delegating to the WaterMarkBll singleton. Payloads come from GetData. Models are
 * checked for null and ModelState validity, and ids must be positive; anything else returns Error.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    [Auth(ServiceType.Web)]
    public class WaterMarkController : EncryptController
    {

        /// <summary>
        /// 查看水印列表
        /// </summary>
        [HttpPost]
        public ActionResult GetWaterMarkWatchList()
        {
            // Passes a fixed 0 to the same BLL call that GetWaterMarkWatch uses. That action
            // rejects ids of 0 or less, so 0 reaches the BLL only from here.
            WaterMarkWatchListModel model = WaterMarkBll.Instance.GetWaterMarkWatch(0);
            return OK(model);
        }


        /// <summary>
        /// 修改：添加或删除水印
        /// </summary>
        [HttpPost]
        public ActionResult UpdatePrintServiceWatchList()
        {
            WaterMarkWatchListModel recode = GetData<WaterMarkWatchListModel>();
            if (recode != null)//参数校验
            {
                if (ModelState.IsValid<WaterMarkWatchListModel>(recode))
                {
                    // A false result from UpdateWaterMarkWatch is still returned through OK rather
                    // than Error.
                    bool row = WaterMarkBll.Instance.UpdateWaterMarkWatch(recode);
                    return OK(row);

                }
            }
            return Error();
        }


        /// <summary>
        /// 查看水印
        /// </summary>
        [HttpPost]
        public ActionResult GetWaterMarkWatch()
        {
            int id = GetData<int>();
            if (id > 0)
            {
                WaterMarkWatchListModel model = WaterMarkBll.Instance.GetWaterMarkWatch(id);
                return OK(model);
            }
            return Error();
        }

        /// <summary>
        /// 查询用户的水印记录
        /// </summary>
        [HttpPost]
        public ActionResult GetWaterMarkPageList()
        {
            WaterMarkSearchModel recode = GetData<WaterMarkSearchModel>();
            if (recode != null)//参数校验
            {
                if (ModelState.IsValid<WaterMarkSearchModel>(recode))
                {
                    // Both fields are overwritten after validation, so any SourceId or
                    // ListSourceType the client sends is ignored. The search is always scoped to
                    // source 0 and the WaterMark list type.
                    recode.SourceId = 0;
                    recode.ListSourceType = (int)ListSourceType.WaterMark;
                    PageDataModel<WaterMarkListModel> model = WaterMarkBll.Instance.GetWaterMarkPageList(recode);
                    return OK(model);

                }
            }
            return Error();
        }

    }

}
