/*
 * Business layer for keyword rules tied to departments: keyword entries with up to three keywords,
 * a priority and a count, plus one strategy record per department. Reads for a user first check
 * that the Policy license is open, then resolve the user's department through UserDal and load
 * keywords or the strategy for that department. The paged list narrows the departments from
 * DepartmentBll by id or by name before querying KeyWordDal, then fills each row's department name
 * from that same narrowed list. Add, update and delete check an id, write through KeyWordDal and
 * record an OperationLogBll entry of type KeyWord.
 */
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// Stateless apart from the mapper pairs registered by the constructor; callers normally go
    /// through Instance.
    /// </summary>
    public class KeyWordBll : BaseBll
    {
        public static readonly KeyWordBll Instance = new KeyWordBll();

        public KeyWordBll()
        {
            // Pairs used by the paging query, the add/update methods and the strategy lookup by
            // department id.
            AutoMapperMapper.CreateMapper<KeywordInfoPageparamDto, KeywordInfoPageparamDalModel>();
            AutoMapperMapper.CreateMapper<PageDataDalModel<KeywordInfoDalModel>, PageDataModel<KeywordInfoDto>>();
            AutoMapperMapper.CreateMapper<KeywordInfoDto, KeywordInfoDalModel>();
            AutoMapperMapper.CreateMapper<KeywordStrategyDto, KeywordStrategyDalModel>();
            AutoMapperMapper.CreateMapper<KeywordInfoDalModel, KeywordInfoDto>();
            AutoMapperMapper.CreateMapper<KeywordStrategyDalModel, KeywordStrategyDto>();
        }
        /// <summary>
        /// 获取关键字集合
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<KeywordInfoDto> GetKeywordInfoModels(int userId)
        {
            // Starts empty so every rejected case returns an empty list, never null.
            var result = new List<KeywordInfoDto>();
            // Empty result when the Policy license is off, the user id matches no user, or the
            // user has no department.
            if (LicenseBll.Instance.IsOpen(LicenseKey.Policy))
            {
                var user = Dal.UserDal.Instance.Get(userId);
                if (user != null)
                {
                    if (user.DepartmentId != null)
                    {
                        var list = Dal.KeyWordDal.Instance.GetKeywordInfos(user.DepartmentId.Value);
                        foreach (var item in list)
                        {
                            // Fields are copied by hand, so a new KeywordInfoDalModel field
                            // reaches callers only if it is added here too.
                            var model = new KeywordInfoDto
                            {
                                Id = item.Id,
                                Department_Id = item.Department_Id,
                                KeyInfo_1 = item.KeyInfo_1,
                                KeyInfo_2 = item.KeyInfo_2,
                                KeyInfo_3 = item.KeyInfo_3,
                                Priority = item.Priority,
                                Count = item.Count
                            };
                            result.Add(model);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 获取关键字列表（分页）
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        public PageDataModel<KeywordInfoDto> GetKeywordInfoPageList(KeywordInfoPageparamDto para)
        {
            // Department_Id on the mapped model is replaced below when a department filter
            // applies; with no filter it keeps whatever the mapping produced.
            var model = AutoMapperMapper.MapTo<KeywordInfoPageparamDalModel>(para);
            var DepartmentList = DepartmentBll.Instance.GetList();
            PageDataModel<KeywordInfoDto> pageData = null;
            // With no departments at all no query runs, and the empty page built below is
            // returned.
            if (DepartmentList != null && DepartmentList.Count > 0)
            {
                // Dep_Id takes precedence over DepartmentName; 0 counts as "no id filter".
                // Example: departments {3, 5} and Dep_Id 5 give Department_Id [5]; Dep_Id 7 gives
                // an empty list, no query, and an empty page.
                if (para.Dep_Id != null && para.Dep_Id != 0)
                {
                    DepartmentList = DepartmentList.Where(a => a.Id == para.Dep_Id).ToList();
                    model.Department_Id = DepartmentList.Select(a => a.Id).ToList();
                    if (model.Department_Id.Count > 0)
                    {
                        pageData = Dal.KeyWordDal.Instance.GetKeywordInfoPageList(model).MapTo<PageDataModel<KeywordInfoDto>>();
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(para.DepartmentName))
                    {
                        // Substring match, case-sensitive: DepartmentName "Sales" matches "Sales
                        // East" and "Sales West", so both ids go to the query.
                        DepartmentList = DepartmentList.Where(a => a.Name.Contains(para.DepartmentName)).ToList();
                        model.Department_Id = DepartmentList.Select(a => a.Id).ToList();
                        if (model.Department_Id.Count > 0)
                        {
                            pageData = Dal.KeyWordDal.Instance.GetKeywordInfoPageList(model).MapTo<PageDataModel<KeywordInfoDto>>();
                        }
                    }
                    else
                    {
                        pageData = Dal.KeyWordDal.Instance.GetKeywordInfoPageList(model).MapTo<PageDataModel<KeywordInfoDto>>();
                    }
                }
            }
            // Covers every path that skipped the query, keeping the paging values the caller sent
            // and an empty Data list.
            if (pageData == null)
            {
                pageData = new PageDataModel<KeywordInfoDto>
                {
                    PageIndex = para.PageIndex,
                    PageSize = para.PageSize,
                    Data = new List<KeywordInfoDto>(0)
                };
            }
            // Names come from the narrowed DepartmentList, so under a filter only the matching
            // departments are available; a row whose department is not in the list keeps its
            // DepartmentName unchanged.
            pageData.Data.ForEach(a =>
            {
                var dto = DepartmentList.FirstOrDefault(q => q.Id == a.Department_Id);
                if (dto != null)
                {
                    a.DepartmentName = dto.Name;
                }
            });
            return pageData;
        }
        /// <summary>
        /// 添加关键字
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        public bool AddKeywordInfo(KeywordInfoDto para)
        {
            // A Department_Id of 0 or less returns false with nothing written or logged.
            if (para.Department_Id > 0)
            {
                var model = AutoMapperMapper.MapTo<KeywordInfoDalModel>(para);
                // The Dal result is not checked, so true only means the call did not throw.
                Dal.KeyWordDal.Instance.AddKeywordInfo(model);
                // Placeholder {3} is the Id, printed first; it is the Id the caller sent in para.
                // Null keywords are logged as empty text.
                var logInfo = string.Format("添加关键字 id:{3} 关键字1:{0} 关键字2:{1} 关键字3:{2}",
                    para.KeyInfo_1 ?? "",
                    para.KeyInfo_2 ?? "",
                    para.KeyInfo_3 ?? "",
                    para.Id);
                OperationLogBll.Instance.Add(para.OperationUserId, OperationLogType.KeyWord, logInfo);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 添加关键字策略
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        public bool AddKeywordStrategy(KeywordStrategyDto para)
        {
            // Same rule as AddKeywordInfo: a department id above 0 is required, and true means
            // only that the Dal call did not throw.
            if (para.Department_Id > 0)
            {
                var model = AutoMapperMapper.MapTo<KeywordStrategyDalModel>(para);
                Dal.KeyWordDal.Instance.AddKeywordStrategy(model);
                var logInfo = string.Format("添加关键字策略 高优先级策略:{0} 低优先级策略:{1} 内容匹配上关键字出现的总个数:{2} 内容匹配上未满足关键字出现的个数:{3}",
                    para.HighPriorityStrategy,
                    para.LowPriorityStrategy,
                    para.MatchingKeywordCount,
                    para.UnmetKeywordCount);
                OperationLogBll.Instance.Add(para.OperationUserId, OperationLogType.KeyWord, logInfo);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 修改关键字组的策略
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        public bool UpdateKeywordStrategy(KeywordStrategyDto para)
        {
            // Here the record Id, not the department, must be above 0 before the update runs.
            if (para.Id > 0)
            {
                var model = AutoMapperMapper.MapTo<KeywordStrategyDalModel>(para);
                Dal.KeyWordDal.Instance.UpdateKeywordStrategy(model);
                var logInfo = string.Format("修改策略 id:{4} 高优先级策略:{0} 低优先级策略:{1} 内容匹配上关键字出现的总个数:{2} 内容匹配上未满足关键字出现的个数:{3}",
                    para.HighPriorityStrategy,
                    para.LowPriorityStrategy,
                    para.MatchingKeywordCount,
                    para.UnmetKeywordCount,
                    para.Id);
                OperationLogBll.Instance.Add(para.OperationUserId, OperationLogType.KeyWord, logInfo);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 删除关键字
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool DeleteKeywordInfo(DeleteModel model)
        {
            // A log entry is written only when the Dal reports that the delete succeeded;
            // otherwise false with no log.
            var result = Dal.KeyWordDal.Instance.DeleteKeywordInfo(model.Id);
            if (result)
            {
                var logInfo = string.Format("删除关键字 id:{0}", model.Id);
                OperationLogBll.Instance.Add(model.OperationUserId, OperationLogType.KeyWord, logInfo);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 根据部门Id获取关键字策略
        /// </summary>
        /// <param name="depIp"></param>
        /// <returns></returns>
        public KeywordStrategyDto GetKeywordStrategyByDepId(int depIp)
        {
            // No license check here, unlike GetUserKeyWordStrategy; the Dal result goes straight
            // to MapTo.
            var model = Dal.KeyWordDal.Instance.GetKeywordStrategy(depIp);
            return model.MapTo<KeywordStrategyDto>();
        }
        /// <summary>
        /// 获取用户关键字策略
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public KeywordStrategyDto GetUserKeyWordStrategy(int userId)
        {
            // Stays null for the same gates as GetKeywordInfoModels, and also when the department
            // has no strategy record.
            KeywordStrategyDto result = null;
            if (LicenseBll.Instance.IsOpen(LicenseKey.Policy))
            {
                var user = Dal.UserDal.Instance.Get(userId);
                if (user != null)
                {
                    if (user.DepartmentId != null)
                    {
                        var strategy = Dal.KeyWordDal.Instance.GetKeywordStrategy(user.DepartmentId.Value);
                        if (strategy != null)
                        {
                            // Hand copy, including NotAppearKeyword and TotalCount, so new
                            // strategy fields must be added here to reach callers.
                            result = new KeywordStrategyDto
                            {
                                Id = strategy.Id,
                                Department_Id = strategy.Department_Id,
                                HighPriorityStrategy = strategy.HighPriorityStrategy,
                                LowPriorityStrategy = strategy.LowPriorityStrategy,
                                MatchingKeywordCount = strategy.MatchingKeywordCount,
                                UnmetKeywordCount = strategy.UnmetKeywordCount,
                                NotAppearKeyword = strategy.NotAppearKeyword,
                                TotalCount = strategy.TotalCount
                            };
                        }
                    }
                }
            }
            return result;
        }
    }
}
