/*
 * Maps card-number parsing rules between the API-facing models and the data layer, and applies a
 * stored rule to turn a raw card number into the number the system uses. Reads go through
 * CardParseDal and are copied field by field into CardParseInfoModel. Add, update and delete write
 * through the same DAL and, when it reports affected rows, record an operation log entry with the
 * before and after records. ToCardNo looks a rule up by id, hands its substring index, length and
 * parse function to CardNoConvert, and falls back to the raw number when no usable result comes
 * back. All access goes through the static Instance.
 */
using GalbeNex.Business.CardParsing;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;
using System.Linq;
using CSR.Logs;

//卡号解析BLL
namespace GalbeNex.Business.Bll
{
    public class CardParseBll
    {
        private CardParseBll()
        { }

        /// <summary>
        /// Created once, when the class is first used; the private constructor keeps callers on
        /// this shared instance.
        /// </summary>
        public static readonly CardParseBll Instance = new CardParseBll();


        /// <summary>
        /// 从设备上获取分页列表数据(卡号解析功能BLL)
        /// </summary>
        /// <param name="x_Param"></param>
        /// <returns>卡号解析信息分页数据</returns>
        public PageDataModel<CardParseInfoModel> GetPageList(CardParsePageDataParamModel x_Param)
        {
            // Only the card type, keyword, paging and ordering fields reach the DAL parameter; the
            // paging values in the result are echoed back from the DAL page rather than from the
            // request.
            CardParsePageParamDalModel param = new CardParsePageParamDalModel();
            param.CardType = x_Param.CardType;
            param.Keyword = x_Param.Keyword;
            param.PageIndex = x_Param.PageIndex;
            param.PageSize = x_Param.PageSize;
            param.OrderBy = x_Param.OrderBy;
            param.IsDesc = x_Param.IsDesc;
            var pageData = CardParseDal.Instance.GetPageList(param);

            return new PageDataModel<CardParseInfoModel>
            {
                PageIndex = pageData.PageIndex,
                PageSize = pageData.PageSize,
                TotalCount = pageData.TotalCount,
                Data = pageData.Data.Select(q => new CardParseInfoModel()
                {
                    Id = q.Id,
                    Name = q.Name,
                    CardType = q.CardType,
                    ParseFunc = q.ParseFunc,
                    SubstringIndex = q.SubstringIndex,
                    Substringlength = q.Substringlength

                }).ToList()
            };
        }
        /// <summary>
        /// Field-by-field copy used by Get(int); the caller must pass a non-null record.
        /// </summary>
        private CardParseInfoModel Get(CardParseDalModel dalModel)
        {

            return new CardParseInfoModel
            {
                Id = dalModel.Id,
                Name = dalModel.Name,
                CardType = dalModel.CardType,
                ParseFunc = dalModel.ParseFunc,
                SubstringIndex = dalModel.SubstringIndex,
                Substringlength = dalModel.Substringlength
            };
        }

        /// <summary>
        /// 获取一个卡号解析信息
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>卡号解析信息，如果不存在，返回空</returns>
        public CardParseInfoModel Get(int id)
        {
            CardParseInfoModel model = null;

            // An unknown id gives null from the DAL, and the method then returns null rather than
            // an empty model.
            CardParseDalModel dalModel = CardParseDal.Instance.Get(id);
            if (dalModel != null)
            {
                model = Get(dalModel);
            }

            return model;
        }

        /// <summary>
        /// 卡号解析
        /// </summary>
        /// <param name="cardParseId">解析条件ID</param>
        /// <param name="cardNo">卡号</param>
        /// <returns>返回解析后的卡号</returns>
        public string ToCardNo(int? cardParseId, string cardNo)
        {
            // Starts from the raw number, so every path that cannot parse returns the input
            // unchanged: no rule id, an id with no stored rule, or a conversion that yields null
            // or empty.
            string outCardNo = cardNo;
            if (cardParseId.HasValue)
            {
                var parseModel = CardParseDal.Instance.Get(cardParseId.Value);
                // When the id has no stored rule, the raw number is returned without any log line.
                if (parseModel != null)
                {
                    outCardNo = CardNoConvert.ToCardNo(outCardNo, parseModel.SubstringIndex,
                        parseModel.Substringlength, parseModel.ParseFunc);

                    // Example: a rule applied to "12345678" that returns "" makes the method
                    // return "12345678" and log it as not parsed correctly.
                    if (string.IsNullOrEmpty(outCardNo))
                    {
                        outCardNo = cardNo;
                        LogUtils.Debug("【卡号解析算不正确！】" + cardNo, true);
                    }
                    else
                    {
                        LogUtils.Debug($"【卡号解析】cardNo: {cardNo}, To: {outCardNo}", true);
                    }
                }
            }
            else
            {
                LogUtils.Debug($"【卡号解析】为空， cardNo：{cardNo}", true);
            }

            return outCardNo;

        }
        #region 增删改

        /// <summary>
        /// 添加设备卡号解析条件
        /// </summary>
        /// <param name="vm">卡号解析条件信息实体模型</param>
        /// <returns></returns>
        public bool Add(CardParseAddDataModel vm)
        {
            var result = false;

            CardParseDalModel model = new CardParseDalModel()
            {
                Name = vm.Name,
                CardType = vm.CardType,
                ParseFunc = vm.ParseFunc,
                SubstringIndex = vm.SubstringIndex,
                Substringlength = vm.Substringlength,

            };


            // A positive row count from the DAL counts as success, and only then is the log
            // written, with no before-state and the new model as after-state.
            if (CardParseDal.Instance.Add(model) > 0)
            {
                result = true;
                //日志
                string detail = string.Format("卡号名称: {0}", model.Name);
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.AddCardParse, detail, null, model);
            }

            return result;
        }

        /// <summary>
        /// 修改卡号解析条件
        /// </summary>
        /// <param name="vm">卡号解析条件信息实体模型</param>
        /// <returns></returns>
        public bool Update(CardParseAddDataModel vm)
        {
            var result = false;

            // The stored record is read first so it can serve as the log's before-state; an
            // unknown id returns false without touching storage.
            var exist = CardParseDal.Instance.Get(vm.Id);
            if (exist != null)
            {
                CardParseDalModel model = new CardParseDalModel()
                {
                    Id = vm.Id,
                    Name = vm.Name,
                    CardType = vm.CardType,
                    ParseFunc = vm.ParseFunc,
                    SubstringIndex = vm.SubstringIndex,
                    Substringlength = vm.Substringlength,
                };


                // After a successful update the record is re-read, so the log's after-state shows
                // the stored values rather than the request.
                if (CardParseDal.Instance.Update(model) > 0)
                {


                    //日志
                    var updateData = CardParseDal.Instance.Get(vm.Id);
                    string detail = string.Format("卡号名称: {0}", model.Name);
                    OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdateCardParse, detail, exist, updateData);
                }
                result = true;
            }


            return result;
        }

        /// <summary>
        /// 删除卡号解析条件
        /// </summary>
        /// <param name="deleteModel">删除model</param>
        /// <returns></returns>
        public bool Delete(CardParseDeleteModel deleteModel)
        {
            var result = true;

            // A null id list is replaced by an empty one, so the loop below and the DAL call
            // always receive a list.
            if (deleteModel.Id == null)
            {
                deleteModel.Id = new List<int>();
            }

            // Records are read before the delete so each log entry can carry the deleted record as
            // its before-state; ids with no stored record are dropped here.
            List<CardParseDalModel> delList = new List<CardParseDalModel>();
            foreach (var dto in deleteModel.Id)
            {
                var exist = CardParseDal.Instance.Get(dto);
                if (exist != null)
                {
                    delList.Add(exist);
                }
            }


            // Log entries are written only when the delete reports affected rows, one entry per
            // requested id that had a stored record.
            if (CardParseDal.Instance.Delete(deleteModel.Id) > 0)
            {
                foreach (var item in delList)
                {
                    // Example: a rule named "Staff" with index 2 and length 8 is logged as
                    // "Staff(2,8)".
                    string detail = string.Format("{0}({1},{2})", item.Name, item.SubstringIndex, item.Substringlength);
                    OperationLogBll.Instance.Add(deleteModel.OperationCardParseId, OperationLogType.DeleteCardParse, detail, item, null);
                }

            }

            return result;

        }
        #endregion

        public  List<CardNoParseOutputModel> GetParseFuncList(CardNoParseInputModel vm)
        {
            // The sample input and output card numbers go to CardNoConvert, and every candidate it
            // returns is copied field by field into an API model.
            var outList = CardNoConvert.GetParseFuncList(vm.InputCardNo, vm.OutputCardNo);
            return outList.Select(q => new CardNoParseOutputModel()
            {
               InputCardNo = q.InputCardNo, OutputCardNo = q.OutputCardNo,
               ParseFunc = q.ParseFunc, SubstringCardNo = q.SubstringCardNo, SubstringIndex =  q.SubstringIndex,
               Substringlength = q.Substringlength
            }).ToList();
        }
    }
}
