/*
 * Asks the GetDriveIP business endpoint for driver information, sending no request data, and
 * returns its string result.
 */
using CSR.Logs;
using GalbeNex.Business.Enums;
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;

namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// 获取驱动信息等下载相关的业务类
    /// </summary>
    public class DownLoadBll:BaseBll
    {
       
        public static string GetDriveInfo()
        {
            return Get<string>(ConfigUtils.GetBusinessUrl("GetDriveIP"), null);
        }
    }
}
