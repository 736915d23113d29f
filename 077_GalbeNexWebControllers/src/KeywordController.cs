/*
 * Manages keywords and their handling strategies, forwarding each call to KeywordBll.Instance. It
 * offers a paged keyword search, adding and deleting keywords, and reading or saving the strategy
 * tied to an id. Posted entities arrive as JSON in the Key parameter, and ids arrive in dID.
 */
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class KeywordController : BaseController
    {
       /// <summary>
       /// 分页查询关键字信息
       /// </summary>
       /// <returns></returns>
        public JsonResult GetKeywordPage()
        {
            // An unbound search or a null page from the business layer gives a null result.
            KeywordSearch s = ModelState.Get<KeywordSearch>();
            if(s == null)
            {
                return null;
            }
            PageData<KeywordInfo> phList = KeywordBll.Instance.GetKeywordPage(s);
            if (phList != null)
            {

                return Json(phList);
            }
            return null;
        }

       


       /// <summary>
       /// 添加关键字
       /// </summary>
       /// <returns></returns>
        public JsonResult AddKeywordInfo()
        {
            string strJson = Request["Key"];
            KeywordInfo kInfo = CSR.Common.JsonUtils.Deserialize<KeywordInfo>(strJson);
            // If deserialization yields null, false is returned and nothing is added.
            if(kInfo == null)
            {
                return Json(false);
            }

           return Json(KeywordBll.Instance.AddKeywordInfo(kInfo));
        }

      


       /// <summary>
       /// 刪除关键字
       /// </summary>
       /// <returns></returns>
        public JsonResult DeleteKeywordById()
        {
            int id = 0;
            // A missing, non-numeric, zero or negative dID is rejected with false before the
            // delete.
            int.TryParse(Request["dID"],out id);
            if(id <= 0)
            {
                return Json(false);
            }
            return Json(KeywordBll.Instance.DeleteKeywordById(id));
        }

       /// <summary>
       /// 获取关键字解决方案
       /// </summary>
       /// <returns></returns>
        public JsonResult GetKeywordStrategyById()
        {
            int id = 0;
            int.TryParse(Request["dID"],out id);
            if (id <= 0)
            {
                // Here an invalid id, or a missing strategy below, gives a null result rather than
                // false.
                return null;
            }
          KeywordStrategyInfo k = KeywordBll.Instance.GetKeywordStrategyById(id);
          if(k != null)
          {
              return Json(k);
          }
           return null;
            
        }




       /// <summary>
       /// 修改关键字解决方案
       /// </summary>
       /// <returns></returns>
        public JsonResult UpdateKeywordStrategyById()
        {
            string strJson = Request["Key"];
            KeywordStrategyInfo k = CSR.Common.JsonUtils.Deserialize<KeywordStrategyInfo>(strJson);
            // Id 0 means no strategy is stored yet, so one is added. A positive Id updates the
            // stored one, and a negative Id is refused with false. Both write paths share this one
            // action.
            if(k.Id == 0 )
            {
                return Json(KeywordBll.Instance.AddKeywordStrategy(k));
            }
            if(k.Id > 0)
            {
                return Json(KeywordBll.Instance.UpdateKeywordStrategyById(k));
            }
            else
            {
                return Json(false);
            }
           
        }
    }
}
