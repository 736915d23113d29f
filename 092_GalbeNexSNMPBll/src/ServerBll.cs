/*
 * Static wrappers for three business-server calls: fetch the print service, ask whether this
 * service must become active, and get the alert interval. Each falls back to null, false or 20
 * only when an exception escapes. A failed request already comes back from BaseBll.Get as null,
 * false or 0.
 */
using Newtonsoft.Json;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.SNMP.Common;

namespace GalbeNex.SNMP.Bll
{
    public class ServerBll : BaseBll
    {
        public static PrintServiceModel GetPrintService()
        {
            try
            {
                return Get<PrintServiceModel>(ConfigUtils.GetBusinessUrl("GetPrintService"), null);
            }
            catch (System.Exception ex)
            {
                LogUtils.Debug("获取打印服务", ex);
            }
            return null;
        }

        public static bool CheckIsNeedActive(int serviceId)
        {
            try
            {
                return Get(ConfigUtils.GetBusinessUrl("CheckIsNeedActive"), serviceId);
            }
            catch (System.Exception ex)
            {
                LogUtils.Debug("SNMP服务备用检查", ex);
            }
            return false;
        }

        public static int GetAlertTimeSpan()
        {
            try
            {
                // Get<int> returns 0 for a failed request, so the fallback of 20 is used only when
                // an exception is thrown.
                return Get<int>(ConfigUtils.GetBusinessUrl("GetAlertTimeSpan"), null);
            }
            catch (System.Exception ex)
            {
                LogUtils.Debug("SNMP报警时间获取", ex);
            }
            return 20;
        }
    }
}
