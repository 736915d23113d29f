/*
 * Sends driver type create, delete, update and list requests to business service endpoints through
 * BaseBll.Get, using the single shared Instance, since the constructor is private. Add, Delete and
 * Update stamp each request with the current session user's id.
 */
using System.Collections.Generic;
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;

namespace GalbeNex.Web.Bll
{
    public class DriverTypeBll: BaseBll
    {
        public static readonly DriverTypeBll Instance = new DriverTypeBll();

        private DriverTypeBll()
        { }

        /// <summary>
        /// 新增驱动类型
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool Add(string name)
        {
            DriverTypeModel model = new DriverTypeModel();
            model.TypeName = name;

            // The operator id is read from the current session, so these writes must run where
            // user info is set.
            model.OperationUserId = SessionUtils.UserInfo.Id;

            return BaseBll.Get<bool>(ConfigUtils.GetBusinessUrl("AddDriverType"), model);
        }
        /// <summary>
        /// 删除驱动类型
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(int id,out string error)
        {
            DeleteModel model = new DeleteModel();
            model.Id = id;
            model.OperationUserId = SessionUtils.UserInfo.Id;
            // error receives the service's error text for a failed delete; Add offers no such
            // output.
            return BaseBll.Get<bool>(ConfigUtils.GetBusinessUrl("DeleteDriverType"), model, out error);
        }
        /// <summary>
        /// 更新驱动类型
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool Update(int id, string name, out string error)
        {
            DriverTypeModel model = new DriverTypeModel();
            model.Id = id;
            model.TypeName = name;
            model.OperationUserId = SessionUtils.UserInfo.Id;
            return BaseBll.Get<bool>(ConfigUtils.GetBusinessUrl("UpdateDriverType"), model, out error);
        }
        /// <summary>
        /// 获取驱动类型
        /// </summary>
        /// <returns></returns>
        public List<DriverTypeModel> GetList()
        {
            // The listing sends no request model, only the endpoint.
            return BaseBll.Get<List<DriverTypeModel>>(ConfigUtils.GetBusinessUrl("GetListDriverTypes"), null);
        }
    }
}
