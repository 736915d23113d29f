/*
 * Returns the web methods linked to a role as DTOs, copying each DAL row through an AutoMapper map
 * registered when the shared instance is built.
 */
using GalbeNex.Business.Dal;
using GalbeNex.Business.Dal.Caches;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Common;
using System.Collections.Generic;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 角色权限业务类
    /// </summary>
    public class WebMethodBll : BaseBll
    {
        #region 单例

        /// <summary>
        /// 单例对象
        /// </summary>
        public static readonly WebMethodBll Instance = new WebMethodBll();

        /// <summary>
        /// 构造函数
        /// </summary>
        private WebMethodBll()
        {
            // Registers the map used by MapTo in GetList. It runs once, when Instance is created.
            AutoMapperMapper.CreateMapper<WebMethodDalModel, WebMethodInfoModel>();
        }

        #endregion

        #region 公开方法

        /// <summary>
        /// 通过角色Id获取方法
        /// </summary>
        /// <param name="roleId">角色Id</param>
        /// <returns></returns>
        public List<WebMethodInfoModel> GetList(int roleId)
        {
            List<WebMethodInfoModel> item = new List<WebMethodInfoModel>();
            List<WebMethodDalModel> itemList = WebMethodDal.Instance.GetList(roleId);
            // The rows are mapped one by one in DAL order, and an empty result gives an empty
            // list.
            foreach (var i in itemList)
            {
                item.Add(i.MapTo<WebMethodInfoModel>());
            }
            return item;
        }

        #endregion
    }
}
