/*
 * Maintains card number parsing rules for the web service type: add, update, delete, fetch by id,
 * paged list, and a call that returns the parse results for an input. Add and Update also require
 * the License check, and every action forwards the decrypted payload to CardParseBll and wraps the
 * result with OK. Booleans from the Bll are returned as data rather than turned into an error, so
 * callers must read Data to learn whether a write took effect.
 */
using System.Collections.Generic;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 卡号解析
    /// </summary>
    [Auth(ServiceType.Web)]
    public class CardParseController : EncryptController
    {
        /// <summary>
        /// 添加
        /// </summary>
        [HttpPost, License]
        public ActionResult Add()
        {
            CardParseAddDataModel model = GetData<CardParseAddDataModel>();
            if (model != null && ModelState.IsValid(model))
            {
                bool result = CardParseBll.Instance.Add(model);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 删除
        /// </summary>
        [HttpPost]
        public ActionResult Delete()
        {
            CardParseDeleteModel model = GetData<CardParseDeleteModel>();
            if (model != null && ModelState.IsValid(model))
            {
                bool result = CardParseBll.Instance.Delete(model);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取
        /// </summary>
        [HttpPost]
        public ActionResult Get()
        {
            // The payload is a bare integer id; the 0 produced by an empty body is rejected.
            int id = GetData<int>();
            if (id > 0)
            {
                CardParseInfoModel result = CardParseBll.Instance.Get(id);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 更新
        /// </summary>
        [HttpPost, License]
        public ActionResult Update()
        {
            CardParseAddDataModel model = GetData<CardParseAddDataModel>();
            // Only a null check precedes the update, whereas Add also runs ModelState.IsValid on
            // the same model type.
            if (model != null)
            {
                bool result = CardParseBll.Instance.Update(model);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        [HttpPost]
        public ActionResult GetPageList()
        {
            CardParsePageDataParamModel model = GetData<CardParsePageDataParamModel>();
            if (model != null && ModelState.IsValid(model))
            {
                PageDataModel<CardParseInfoModel> result = CardParseBll.Instance.GetPageList(model);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 解析卡号
        /// </summary>
        [HttpPost]
        public ActionResult GetParseFuncList()
        {
            CardNoParseInputModel model = GetData<CardNoParseInputModel>();
            if (model != null && ModelState.IsValid(model))
            {
                // Whatever list the Bll returns, including an empty one, is sent with OK status.
                List<CardNoParseOutputModel> result = CardParseBll.Instance.GetParseFuncList(model);
                return OK(result);
            }
            return Error();
        }

    }
}
