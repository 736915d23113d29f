/*
 * Reads and updates license switches through the inherited Get helper, converting between the
 * service's key/value models and VMOption items. Lists come back as VMOption with Value taken from
 * Key and Text from Value; batch updates go the other way and carry the operator's id.
 */
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DTO;
using GalbeNex.Web.ViewModels;
using GalbeNex.Web.Common;
using GalbeNex.Web.Bll;

namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// 设备许可证
    /// </summary>
    public class LicenseBll : BaseBll
    {
        /// <summary>
        /// 获取许可证项列表
        /// </summary>
        /// <returns></returns>
        public static List<VMOption> GetLicenseList()
        {
            var list = Get<List<KeyValueModel>>(ConfigUtils.GetBusinessUrl("GetLicenseList"), null);
            var viewList = new List<VMOption>();
            // A null or empty service result gives an empty list, so callers never receive null.
            if (list != null && list.Count > 0)
            {
                viewList.AddRange(list.Select(item => new VMOption { Value = item.Key, Text = item.Value }));
            }
            return viewList;
        }
        /// <summary>
        /// 获取许可证详细信息
        /// </summary>
        /// <returns></returns>
        public static LicenseInfo GetLicenseInfo()
        {
            // The service result, which may be null, goes straight to
            // ConvertHelper.ConvertToLicenseInfo with no check here.
            return ConvertHelper.ConvertToLicenseInfo(Get<LicenceModel>(ConfigUtils.GetBusinessUrl("GetLicenseInfo"), null));
        }


        /// <summary>
        /// 编辑许可证开关
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool UpdateLicense(int id)
        {
            return false;
        }
        /// <summary>
        /// 批量修改许可证开关
        /// </summary>
        /// <param name="vm"></param>
        /// <param name="uID"></param>
        /// <returns></returns>
        public static bool BatchUpdateLicense(List<VMOption> vm, int uID)
        {
            var list = new List<KeyValueModel>();
            if (vm != null && vm.Count > 0)
            {
                // Only the exact lowercase string "true" becomes "1"; "True", "on" or null all
                // become "0". A null or empty vm still sends a model with an empty list.
                list.AddRange(vm.Select(item => new KeyValueModel { Key = item.Value, Value = item.Text == "true" ? "1" : "0" }));
            }
            var model = new batchKeyValueModel { List = list, OperationUserId = uID };
            return Get<bool>(ConfigUtils.GetBusinessUrl("BatchUpdateLicense"), model);
        }
    }
}
