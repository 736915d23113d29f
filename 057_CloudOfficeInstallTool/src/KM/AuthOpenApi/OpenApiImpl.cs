/*
 * Static open-API-mode entry points, each creating a fresh MfpAppSet and delegating to it.
 * RegisterAuth passes back the install result, application number and error, while
 * GetSolvaLioDeviceDescription and DeleteAuths discard what MfpAppSet returns.
 */
using CloudOfficeInstallTool.KM.AuthOpenApi;
using CloudOfficeInstallTool.KM.Common;
using CloudOfficeInstallTool.KM.Dto;
using System.Net.NetworkInformation;

namespace CloudOfficeInstallTool.KM.AuthOpenApi
{
    public class OpenApiImpl
    {
        public static bool RegisterAuth(InstallDto dto, out int appno, out string err)
        {
            MfpAppSet mfpAppSet = new MfpAppSet();
            bool result = mfpAppSet.MfpAppInstall(dto, out appno, out err);
            return result;
        }

        public static void GetSolvaLioDeviceDescription(string ip)
        { 
           MfpAppSet mfpAppSet = new MfpAppSet();
           mfpAppSet.GetSolvaLioDeviceDescription(ip);
        }

        /// <summary>
        /// open api模式 卸载应用
        /// </summary>
        /// <param name="dto"></param>
        public static void DeleteAuths(UninstallDto dto)
        {
            string err = "";
            MfpAppSet mfpAppSet = new MfpAppSet();
            // Neither the boolean result nor err reaches the caller.
            mfpAppSet.DeleteAuth(dto, out err);
        }
    }
}
