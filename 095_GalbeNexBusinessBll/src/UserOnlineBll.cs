/*
 * Provides one shared instance that reads and writes a per-device-IP record of which user is
 * online. Get looks a record up by IP and copies its six fields into a DTO. AddOrUpdate copies the
 * same six fields the other way and passes them to the data layer.
 */
using GalbeNex.Business.DalModels;
using CSR.Common;
using GalbeNex.Business.DTO;
using HC = CSR.HttpClient;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DTO.Models;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 用户上线日志 业务逻辑类
    /// </summary>
    public class UserOnlineBll : BaseBll
    {
        public static readonly UserOnlineBll Instance = new UserOnlineBll(); 
        #region Constructor
        /// <summary>
        /// 构造方法
        /// </summary>
        UserOnlineBll()
        {
           
        }
        #endregion

        #region 获得记录类

        /// <summary>
        /// 获得记录
        /// </summary>
        /// <param name="ip">设备ip</param>
        /// <returns></returns>
        public UserOnlineModel Get(string ip)
        {
            // Stays null when the data layer finds no record for the IP, so callers must handle a
            // null result.
            UserOnlineModel result = null;
            UserOnlineDalModel model = UserOnlineDal.Instance.Get(ip);
            if (model != null)
            {
                result = new UserOnlineModel
                {
                    Account = model.Account,
                    DeviceId = model.DeviceId,
                    DeviceIp = model.DeviceIp,
                    UserId = model.UserId,
                    Ext1 = model.Ext1,
                    Ext2 = model.Ext2
                };
            }
            return result;
        } 
        #endregion

        #region 添加或修改记录类
        /// <summary>
        /// Copies the DTO into a data-layer model and returns false when the data layer reports
        /// zero or fewer affected rows.
        /// </summary>
        public bool AddOrUpdate(UserOnlineModel model)
        {
           
            UserOnlineDalModel dalModel = new UserOnlineDalModel
            {
                Account = model.Account,
                DeviceId = model.DeviceId,
                DeviceIp = model.DeviceIp,
                UserId = model.UserId,
                Ext1 = model.Ext1,
                Ext2 = model.Ext2
            };
            if (UserOnlineDal.Instance.AddOrUpdate(dalModel) <= 0)
            {
                return false;
            }
            return true;
        } 
        #endregion
    }

}
