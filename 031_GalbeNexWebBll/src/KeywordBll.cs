/*
 * Wraps keyword and keyword-strategy operations for the web layer. Each method turns view models
 * into DTOs through AutoMapperMapper, calls the inherited Get helper with the URL that
 * ConfigUtils.GetBusinessUrl gives for a fixed key, and maps the answer back. The mappings MapTo
 * relies on are registered in the constructor, so an instance such as the shared Instance must
 * exist before any mapping call. Write calls stamp the current session user's Id onto the DTO.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Web.Bll
{
    public class KeywordBll : BaseBll
    {
        public static readonly KeywordBll Instance = new KeywordBll();
        /// <summary>
        /// Registers the two view-model-to-DTO mappings; this runs once for the static Instance and
        /// again for every further instance created with new.
        /// </summary>
        public KeywordBll()
        {
            AutoMapperMapper.CreateMapper<KeywordInfo, KeywordInfoDto>();
            AutoMapperMapper.CreateMapper<KeywordStrategyInfo, KeywordStrategyDto>();
        }

        public PageData<KeywordInfo> GetKeywordPage(KeywordSearch param)
        {
            var pageData = Get<PageDataModel<KeywordInfoDto>>(ConfigUtils.GetBusinessUrl("GetKeywordInfoPageList"), ConvertHelper.ConvertToKeywordInfoPageparamDto(param));

            if (pageData == null)
                return null;

            var viewModel = new PageData<KeywordInfo>();
            var list = new List<KeywordInfo>();
            // The total comes from the service's TotalCount, not the page length: a TotalCount of
            // 57 with 10 returned items gives total 57 and 10 rows, and an empty page still yields
            // an empty rows list rather than null.
            viewModel.total = pageData.TotalCount;
            if (pageData.Data.Count > 0)
            {
                list.AddRange(pageData.Data.Select(AutoMapperMapper.MapTo<KeywordInfo>));
            }
            viewModel.rows = list;
            return viewModel;
        }

        public bool AddKeywordInfo(KeywordInfo key)
        {
            KeywordInfoDto dto = AutoMapperMapper.MapTo<KeywordInfoDto>(key);
            // Set after mapping because MapTo builds a new DTO; the operator id always comes from
            // the session, never from the incoming view model.
            dto.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddKeywordInfo"), dto);
        }
        public bool DeleteKeywordById(int id)
        {
            DeleteModel model = new DeleteModel {
                Id = id,
                OperationUserId = SessionUtils.UserInfo.Id
            };
            return Get<bool>(ConfigUtils.GetBusinessUrl("DeleteKeywordInfo"), model);
        }
        public KeywordStrategyInfo GetKeywordStrategyById(int id)
        {
            // The id is sent unchanged under the GetKeywordStrategyByDepId key, and whatever DTO
            // comes back is mapped to the view model.
            return AutoMapperMapper.MapTo<KeywordStrategyInfo>(Get<KeywordStrategyDto>(ConfigUtils.GetBusinessUrl("GetKeywordStrategyByDepId"), id));
        }
        public bool UpdateKeywordStrategyById(KeywordStrategyInfo stra)
        {
            KeywordStrategyDto dto = AutoMapperMapper.MapTo<KeywordStrategyDto>(stra);
            dto.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateKeywordStrategy"), dto);
        }
        public bool AddKeywordStrategy(KeywordStrategyInfo stra)
        {
            KeywordStrategyDto dto = AutoMapperMapper.MapTo<KeywordStrategyDto>(stra);
            dto.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddKeywordStrategy"), dto);
        }
    }
}
