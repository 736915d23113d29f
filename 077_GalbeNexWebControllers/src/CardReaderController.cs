/*
 * Serves JSON endpoints for card-swipe parse methods: listing parse functions, paging swipe
 * records, adding or updating and deleting parse entries, and building a card-type dropdown. Each
 * action reads its input through ModelState.Get or from a raw JSON string in the request and
 * forwards it to CardReaderBll. Writes stamp the session user's id as the operator. The
 * class-level [Auth] puts every action behind AuthAttribute's per-path check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class CardReaderController : BaseController
    {       
       /// <summary>
       /// 获取解析方法列表
       /// </summary>
       /// <returns></returns>
        public JsonResult GetParseFuncList()
        {
            VMOption s = ModelState.Get<VMOption>();
            if(s == null)
            {
                // A missing bound option, or a null list from the business layer below, gives a
                // null action result instead of JSON.
                return null;
            }
            var cardParselist = CardReaderBll.GetParseFuncList(s);
            if(cardParselist != null)
                return Json(cardParselist);
            return null;
        }


       /// <summary>
       /// 获取刷卡列表
       /// </summary>
       /// <returns></returns>
        public JsonResult GetPageList()
        {
            PageParameter s = ModelState.Get<PageParameter>();
            if (s == null)
            {
                return null;
            }
            var list = CardReaderBll.GetPageList(s);
            return Json(list);
        }


       /// <summary>
       /// 增加或修改刷卡方式
       /// </summary>
       /// <returns></returns>
        public JsonResult AddCardParse()
        {
            // The whole entry arrives as one JSON string in the Key parameter; an absent or empty
            // value gives a null result.
            string strJson = Request["Key"];
            if (string.IsNullOrEmpty(strJson))
            {
                return null;
            }

            var cardRead = CSR.Common.JsonUtils.Deserialize<CardParseSearch>(strJson);
            // The operator id is taken from the session, overriding whatever the posted JSON held.
            cardRead.OperationCardParseId = SessionUtils.UserInfo.Id;

            // Id 0 or below means a new entry. In the reply, Type 0 marks the add branch and Type
            // 1 the update branch, so the client can tell which one ran.
            if (cardRead.Id <= 0)
            {
                return Json(new
                {
                    Result = CardReaderBll.AddCardParse(cardRead),
                    Type = 0,
                });
            }
            else
            {
                var result = UpdateCardParse(cardRead);
                return Json(new
                {
                    Result = result,
                    Type = 1
                });
            }
            
        }


       /// <summary>
       /// 删除刷卡方式
       /// </summary>
       /// <returns></returns>
        public JsonResult DelCardParse()
        {
            // Reads the first posted form field whatever its name; it must hold a JSON array of
            // ids such as [3,7].
            string str = Request.Form[0];
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }

            var key = CSR.Common.JsonUtils.Deserialize<List<int>>(str);
            // The business layer receives the operator id as Key and the id list as Value.
            VMKeyValue v = new VMKeyValue() { Key = SessionUtils.UserInfo.Id, Value = key };
            return Json(CardReaderBll.DelCardParse(v));
        }


        /// <summary>
        /// Used by AddCardParse for entries with a positive Id.
        /// </summary>
        public bool UpdateCardParse(CardParseSearch ca)
        {
           return CardReaderBll.UpdateCardParse(ca);
        }



       /// <summary>
       /// 获取刷卡方式详情
       /// </summary>
       /// <returns></returns>
        public JsonResult GetCardParseInfo()
        {
            return null;
        }


       /// <summary>
       /// 返回卡类型下拉数据
       /// </summary>
       /// <returns></returns>
        public JsonResult GetDropInfo()
        {
            // Builds one option per CardType member. Value is the member's GetValue() as a string
            // and Text is its "zh" text, except that a member named none in any casing gets empty
            // text and so shows as a blank choice.
            List<VMOption> lt = Enum.GetValues(typeof(CardType)).Cast<object>()
                .Select(item => new VMOption { Value = ((CardType)item).GetValue().ToString(),
                    Text = item.ToString().ToLower() == "none" ? "" : ((CardType)item).GetText("zh") }).ToList();

            return Json(lt);
        }
    }
}
