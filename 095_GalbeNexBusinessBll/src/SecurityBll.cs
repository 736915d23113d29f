/*
 * Business logic for security levels and their links to permissions, built on AutoMapper mappings
 * between DTOs and SecurityDal models. The constructor registers every mapping the methods use.
 * The static Instance runs it when the type initializes, so the maps exist before any call made
 * through Instance. Each write on levels goes to SecurityDal and records one operation log entry
 * whose remark includes the row count the DAL reported. Reads and RelationLevel map DAL results
 * back without logging.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Common;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    public class SecurityBll : BaseBll
    {
        /// <summary>
        /// Registers the DTO-to-DAL maps used for writes and queries, and the DAL-to-DTO maps used
        /// for results, including the page wrapper.
        /// </summary>
        public SecurityBll()
        {
            AutoMapperMapper.CreateMapper<SecurityLevelDto, SecuritylevelDalModel>();
            AutoMapperMapper.CreateMapper<SecurityLevelPageparamDto, SecuritylevelPageparamDalModel>();

            AutoMapperMapper.CreateMapper<PageDataDalModel<SecuritylevelDalModel>, PageDataModel<SecurityLevelDto>>();
            AutoMapperMapper.CreateMapper<SecuritylevelDalModel, SecurityLevelDto>();

            AutoMapperMapper.CreateMapper<SecurityRelationDto, SecurityRelationDalModel>();
            AutoMapperMapper.CreateMapper<SecurityRelationGetDaoModel, SecurityRelationGetDto>();
        }

        public static readonly SecurityBll Instance = new SecurityBll();

        /// <summary>
        /// 添加密级
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool AddSecuritylevel(SecurityLevelDto dto)
        {
            SecuritylevelDalModel dal = AutoMapperMapper.MapTo<SecuritylevelDalModel>(dto);
            int result = SecurityDal.Instance.AddSecuritylevel(dal);
            // The DAL count goes only into the remark; the method returns true whatever the count
            // is.
            string remark = string.Format("添加密级级别 Name:{0} 成功条数:{1}", dto.Name, result.ToString());
            OperationLogBll.Instance.Add(dto.OperationUserId, OperationLogType.Security, remark, null, null);
            return true;
        }

        /// <summary>
        /// 修改密级
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool UpdateSecuritylevel(SecurityLevelDto dto)
        {
            SecuritylevelDalModel dal = AutoMapperMapper.MapTo<SecuritylevelDalModel>(dto);
            int result = SecurityDal.Instance.UpdateSecuritylevel(dal);
            string remark = string.Format("修改密级级别 Name:{0} IsOpenSecurityMonitor{1} IsOpenMailMonitor{2} 成功条数:{3}", dto.Name, dto.IsOpenSecurityMonitor, dto.IsOpenMailMonitor, result.ToString());
            OperationLogBll.Instance.Add(dto.OperationUserId, OperationLogType.Security, remark, null, null);
            return true;
        }

        /// <summary>
        /// 批量设置密级
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool BatchUpdateSecurity(List<SecurityLevelDto> dto)
        {
            // The whole list is mapped and sent in one DAL call, so the single count covers all
            // items.
            List<SecuritylevelDalModel> dal = AutoMapperMapper.MapTo<List<SecuritylevelDalModel>>(dto);
            int result = SecurityDal.Instance.BatchUpdateSecurity(dal);
            StringBuilder operationBuilder = new StringBuilder();
            // Each item's remark repeats that same total count, and the pieces are joined with no
            // separator into one log entry.
            foreach (var item in dto)
            {
                operationBuilder.Append(string.Format("批量修改密级级别 Name:{0} IsOpenSecurityMonitor{1} IsOpenMailMonitor{2} 成功条数:{3}", item.Name, item.IsOpenSecurityMonitor, item.IsOpenMailMonitor, result.ToString()));
            }
            // The operator id comes from the first item, so the list must not be empty; an empty
            // list throws at dto[0].
            OperationLogBll.Instance.Add(dto[0].OperationUserId, OperationLogType.Security, operationBuilder.ToString(), null, null);
            return true;
        }

        /// <summary>
        /// 删除密级
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool DeleteSecuritylevel(DeleteModel dto)
        {
            SecuritylevelDalModel dal = new SecuritylevelDalModel();
            dal.Id = dto.Id;
            int result = SecurityDal.Instance.DeleteSecuritylevel(dal);
            string remark = string.Format("删除密级级别 Name:{0}  成功条数:{1}", dal.Name, result.ToString());
            OperationLogBll.Instance.Add(dto.OperationUserId, OperationLogType.Security, remark, null, null);
            return true;
        }

        /// <summary>
        /// 获取分页密级数据
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        public PageDataModel<SecurityLevelDto> GetSecurityInfoPageList(SecurityLevelPageparamDto para)
        {
            // The paging parameters are mapped to the DAL model, and the DAL page is mapped back
            // using the page wrapper map registered in the constructor.
            SecuritylevelPageparamDalModel securitylevelPageparamDal = AutoMapperMapper.MapTo<SecuritylevelPageparamDalModel>(para);
            PageDataDalModel<SecuritylevelDalModel> dal = SecurityDal.Instance.GetSecurityInfoPageList(securitylevelPageparamDal);
            return AutoMapperMapper.MapTo<PageDataModel<SecurityLevelDto>>(dal);
        }

        /// <summary>
        /// 获取密级与权限关系
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<int> GetSecurityRelationById(int id)
        {
            // Returns the DAL list directly, with no mapping.
            return SecurityDal.Instance.GetSecurityRelationById(id);
        }

        /// <summary>
        /// 获取密级与权限关系
        /// </summary>
        /// <returns></returns>
        public List<SecurityRelationGetDto> GetSecurityRelation()
        {
           List<SecurityRelationGetDaoModel> res = SecurityDal.Instance.GetSecurityRelation();
           // Each DAL relation row is mapped to a SecurityRelationGetDto.
           return AutoMapperMapper.MapTo<List<SecurityRelationGetDto>>(res);
        }

        /// <summary>
        /// 关联密级和权限
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool RelationLevel(SecurityRelationDto dto)
        {
            SecurityRelationDalModel dal = AutoMapperMapper.MapTo<SecurityRelationDalModel>(dto);
            // Writes the link without an operation log entry and returns the DAL's result
            // unchanged.
            return SecurityDal.Instance.RelationLevel(dal);
        }

        /// <summary>
        /// 获取所有密级
        /// </summary>
        /// <returns></returns>
        public List<SecurityLevelDto> GetAllSecurity()
        {
            return AutoMapperMapper.MapTo<List<SecurityLevelDto>>(SecurityDal.Instance.GetAllSecurity());
        }
    }
}
