/*
 * Wraps IIS setup in one call per site-creation variant. Each call installs IIS when its service
 * is not found, registers ASP.NET 4 when CheckNET_4 fails, then creates the site through the
 * matching IISHelper.CreateSite overload.
 */
using CSR.Logs;
using GalbeNex.WinTools;
using System;
using System.Windows.Forms;

namespace GalbeNex.WinTools
{
    public class IISWorker
    {
        /// <summary>
        /// 开始安装IIS
        /// </summary>
        /// <param name="webapp"></param>
        /// <param name="appPath"></param>
        /// <param name="port"></param>
        public static bool BeginInstallIIS(string webapp, string appPath, int port)
        {
            // The result reports only whether an exception escaped. CreateSite's own bool is
            // discarded, so a failed site creation still yields true, while a missing installer or
            // aspnet_regiis executable yields false.
            bool res = false;

            try
            {
                if (!IISHelper.EixstIIS())
                {
                    IISHelper.InstallIIS();
                }

                if (!IISHelper.CheckNET_4())
                {
                    IISHelper.RegiesterNET_4();
                }

                // 创建站点
                IISHelper.CreateSite(webapp, appPath, port);

                res = true;
            }
            catch (Exception)
            {
            }

            return res;
        }

        /// <summary>
        /// Chooses the CreateSite overload that sets the pool's 32-bit flag.
        /// </summary>
        public static bool BeginInstallIIS(string webapp, string appPath, int port, bool isEnable32Bit)
        {
            bool res = false;

            try
            {
                if (!IISHelper.EixstIIS())
                {
                    IISHelper.InstallIIS();
                }

                if (!IISHelper.CheckNET_4())
                {
                    IISHelper.RegiesterNET_4();
                }

                // 创建站点
                IISHelper.CreateSite(webapp, appPath, port,isEnable32Bit);

                res = true;
            }
            catch (Exception)
            {
            }

            return res;
        }

        /// <summary>
        /// 创建站点
        /// </summary>
        /// <param name="webapp"></param>
        /// <param name="appPath"></param>
        /// <param name="port"></param>
        /// <param name="childSitesName"></param>
        /// <returns></returns>
        public static bool BeginInstallIIS(string webapp, string appPath, int port, params string[] childSitesName)
        {
            // childSitesName is forwarded as an array, so the params overload of CreateSite runs
            // even when the array is empty. A three-argument call to BeginInstallIIS resolves to
            // the first overload instead.
            bool res = false;

            try
            {
                if (!IISHelper.EixstIIS())
                {
                    IISHelper.InstallIIS();
                }

                if (!IISHelper.CheckNET_4())
                {
                    IISHelper.RegiesterNET_4();
                }

                // 创建站点
                IISHelper.CreateSite(webapp, appPath, port, childSitesName);

                res = true;
            }
            catch (Exception)
            {
            }

            return res;
        }
    }
}
