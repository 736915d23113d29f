/*
 * Manages security levels, their links to watermarks, and the print-result warning mail list
 * through the business service. A single Instance registers the Info/Dto mappings once. Each
 * method then maps its view model to a DTO, calls BaseBll.Get with a configured business URL, and
 * maps any returned DTOs back. Writes that need an operator take it from SessionUtils.UserInfo.
 */
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Bll
{
    public class SecurityBll : BaseBll
    {
        public static readonly SecurityBll Instance = new SecurityBll();
        public SecurityBll()
        {
            // Registers mappings for the three Info/Dto pairs that the MapTo calls below convert
            // between; creating Instance runs this once.
            AutoMapperMapper.CreateMapper<SecurityLevelInfo, SecurityLevelDto>();
            AutoMapperMapper.CreateMapper<SecurityRelationInfo, SecurityRelationDto>();
            AutoMapperMapper.CreateMapper<SecurityRelationGetInfo, SecurityRelationGetDto>();
        }
        /// <summary>
        /// 新增安全等级
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool AddSecuritylevel(SecurityLevelInfo info)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddSecuritylevel"), AutoMapperMapper.MapTo<SecurityLevelDto>(info));
        }
        public bool UpdateSecuritylevel(SecurityLevelInfo info)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateSecuritylevel"), AutoMapperMapper.MapTo<SecurityLevelDto>(info));
        }
        public bool DeleteSecuritylevel(int id)
        {
            // A delete sends only the id and the current session user's id, so the session must
            // hold a user.
            var dto = new DeleteModel
            {
                Id = id,
                OperationUserId = SessionUtils.UserInfo.Id
            };
            return Get<bool>(ConfigUtils.GetBusinessUrl("DeleteSecuritylevel"), dto);
        }

        /// <summary>
        /// 得到安全等级信息
        /// </summary>
        /// <returns></returns>
        public PageData<SecurityLevelInfo> GetSecurityInfoPageList(SecuitySearchInfo param)
        {
            // The search view model is converted to the service's paging parameters by
            // ConvertHelper before the request.
            var pagelist = Get<PageDataModel<SecurityLevelDto>>(ConfigUtils.GetBusinessUrl("GetSecurityInfoPageList"), ConvertHelper.ConvertToSecurityLevelPageparamDto(param));            
            PageData<SecurityLevelInfo> page = new PageData<SecurityLevelInfo>();
            List<SecurityLevelInfo> pagedata = new List<SecurityLevelInfo>();
            // A null response still yields a page: total keeps its default and rows is an empty
            // list. The caller always gets a PageData object.
            if (pagelist != null)
            {
                page.total = pagelist.TotalCount;
                if (pagelist.Data.Count>0)
                {
                    // Each returned DTO is mapped to a SecurityLevelInfo, keeping the order the
                    // service sent.
                    pagedata.AddRange(pagelist.Data.Select(AutoMapperMapper.MapTo<SecurityLevelInfo>));
                }
            }
            page.rows = pagedata;
            return page;
        }
        public List<SecurityLevelInfo> GetAllSecurity()
        {
            var result = BaseBll.Get<List<SecurityLevelDto>>(ConfigUtils.GetBusinessUrl("GetAllSecurity"), null);
            // Unlike the page query, a null response is passed on as null instead of an empty
            // list.
            if (result == null)
            {
                return null;
            }
            var resultInfos = new List<SecurityLevelInfo>() ;
            resultInfos.AddRange(result.Select(AutoMapperMapper.MapTo<SecurityLevelInfo>));
            return resultInfos;
        }
        /// <summary>
        /// 获取打印结果警示邮件通知
        /// </summary>
        /// <returns></returns>
        public string GetPrintResultWarningMail()
        {
            // Returns the stored recipient string exactly as the service keeps it; no splitting is
            // done here.
            return Get<string>(ConfigUtils.GetBusinessUrl("GetPrintResultWarningMail"), null);
        }
        /// <summary>
        /// 打印结果警示邮件
        /// </summary>
        /// <param name="emails"></param>
        /// <returns></returns>
        public bool UpdatePrintResultWarningMail(string emails)
        {
            // The whole emails string goes into Value unchanged, with the current user as the
            // operator.
            var dto = new KeyValueModel
            {
                Value  = emails,
                OperationUserId = SessionUtils.UserInfo.Id
            };
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdatePrintResultWarningMail"), dto);
        }

        /// <summary>
        /// 关联安全等级和水印
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool RelationLevel(SecurityRelationInfo dto)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("RelationLevel"), AutoMapperMapper.MapTo<SecurityRelationDto>(dto));
        }
        /// <summary>
        /// 批量更新
        /// </summary>
        /// <param name="ltSec"></param>
        /// <returns></returns>
        public bool BatchUpdateSecurity(List<SecurityLevelInfo> ltSec)
        {
            var lt = new List<SecurityLevelDto>();
            // Every item is mapped to a SecurityLevelDto, and the whole list is sent in one
            // request, so the service gives one true/false for the batch.
            lt.AddRange(ltSec.Select(AutoMapperMapper.MapTo<SecurityLevelDto>));

            return Get<bool>(ConfigUtils.GetBusinessUrl("BatchUpdateSecurity"), lt);
        }
        /// <summary>
        /// 得到打印安全等级与水印的关联显示
        /// </summary>
        /// <returns></returns>
        public List<SecurityRelationGetInfo> GetSecurityRelation()
        {
            // A null response returns null, the same as GetAllSecurity.
            var result = Get<List<SecurityRelationGetDto>>(ConfigUtils.GetBusinessUrl("GetSecurityRelation"), null);
            if (result == null)
            {
                return null;
            }
            var resultInfos = new List<SecurityRelationGetInfo>() ;
            resultInfos.AddRange(result.Select(AutoMapperMapper.MapTo<SecurityRelationGetInfo>));
            return resultInfos;
        }
    }
}
