/*
 * Provides card-number parsing calls. They look up parse functions for a sample input and output
 * card number, and they page, read, add, update and delete parse configurations. Each method
 * builds or converts a payload, sends it through BaseBll's Get<T> to the action named via
 * ConfigUtils.GetBusinessUrl, and converts replies with ConvertHelper. The paged query maps
 * PageParameter fields onto the business page model itself. AddCardParse and UpdateCardParse share
 * one converter and differ only in the action they target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using GalbeNex.Business.DTO;

namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// 卡号解析
    /// </summary>
    public class CardReaderBll : BaseBll
    {
        /// <summary>
        /// 获取代码解析方式
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public static List<CardParseFuncInfo> GetParseFuncList(VMOption vm)
        {
            // The option's Value becomes the input card number and its Text the output card
            // number, so callers must fill them in that order.
            CardNoParseInputModel model=new CardNoParseInputModel{InputCardNo=vm.Value,OutputCardNo=vm.Text};

            List<CardParseFuncInfo> outModel = new List<CardParseFuncInfo>();
                // The reply must be non-null, since temp is enumerated directly with no empty
                // fallback, unlike GetPageList.
                List<CardNoParseOutputModel> temp = Get<List<CardNoParseOutputModel>>(ConfigUtils.GetBusinessUrl("GetParseFuncList"), model);
                  outModel.AddRange(temp.Select(ConvertHelper.ConvertToCardReaderInfo));
         
            return outModel;
        }

   


        #region 卡号解析配置

        /// <summary>
        ///获取分页数据
        /// </summary>
        /// <param name="pg"></param>
        /// <returns></returns>
        public static PageData<CardParseInfo> GetPageList(PageParameter pg)
        {
            // Example: page=2, rows=20, sort="Name", order="DESC" gives PageIndex 2, PageSize 20,
            // OrderBy "Name" and IsDesc true. A null order or "asc" gives IsDesc false, because
            // the comparison is case-insensitive only through ToLower.
            CardParsePageDataParamModel model = new CardParsePageDataParamModel()
                                                    {
                                                        PageIndex = pg.page,
                                                        PageSize = pg.rows,
                                                        OrderBy = pg.sort,
                                                        IsDesc = (pg.order != null && pg.order.ToLower()== "desc")
                                                    };

            PageDataModel< CardParseInfoModel > temp = Get<PageDataModel<CardParseInfoModel>>(ConfigUtils.GetBusinessUrl("GetCardList"), model);
           
            PageData<CardParseInfo> pagedata=new PageData<CardParseInfo>();
         List<CardParseInfo> artifactBase = new List<CardParseInfo>();
            // With no reply, total keeps its default and rows stays empty. With a reply, Data must
            // be non-null, since its Count is read unchecked.
            if (temp != null)
            {
                pagedata.total = temp.TotalCount;
                if (temp.Data.Count > 0)
                {
                     artifactBase.AddRange(temp.Data.Select(ConvertHelper.ConvertToCardParseInfo));
                }
            }
            pagedata.rows = artifactBase;
            return pagedata;


        }

        /// <summary>
        /// 添加卡号解析
        /// </summary>
        /// <param name="ca"></param>
        /// <returns></returns>
        public static bool AddCardParse(CardParseSearch ca)
        {
            // The search object is converted with the same converter UpdateCardParse uses, and the
            // bool reply is returned unchanged.
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddCardParse"), ConvertHelper.ConvertToCardParseAddDataModel(ca));
        }
        /// <summary>
        /// 删除卡号解析
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static bool DelCardParse(VMKeyValue v)
        {
            // Key and Value map crosswise: Value becomes Id and Key becomes OperationCardParseId.
            CardParseDeleteModel model=new CardParseDeleteModel{Id =v.Value,OperationCardParseId =v.Key};
            return Get<bool>(ConfigUtils.GetBusinessUrl("DelCardParse"), model);
        }
        /// <summary>
        /// 修改卡号解析
        /// </summary>
        /// <param name="ca"></param>
        /// <returns></returns>
        public static bool UpdateCardParse(CardParseSearch ca)
        {
            // The payload is built exactly as in AddCardParse; only the action name differs.
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateCardParse"), ConvertHelper.ConvertToCardParseAddDataModel(ca));
        }
        /// <summary>
        /// 获取卡号解析
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static CardParseInfo GetCardParseInfo(int id)
        {
            // The reply goes straight to ConvertToCardParseInfo, the same per-row converter
            // GetPageList uses, with no null check here.
            return ConvertHelper.ConvertToCardParseInfo(Get<CardParseInfoModel>(ConfigUtils.GetBusinessUrl("GetCardParseInfo"),id));
        }
        #endregion
    }
}
