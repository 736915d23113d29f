/*
 * A process-wide singleton starts the LDAP listener on every local address at the configured port
 * and reports whether it is running.
 */
using CSR.Logs;
using System;
using System.Linq;
using System.Net;
using GalbeNex.SDK.Ldap.Common;

namespace GalbeNex.SDK.Ldap.Services
{
    public class LdapService
    {
        private LdapServer server;
        public static LdapService Instance = new LdapService();
       

        public bool InitializeService()
        {
            #region 开启Ldap服务

            try
            {
                LogUtils.Debug("【LdapService.InitializeService】 开始初始化ldap服务 on " + ConfigUtils.Port.ToString(), true);
             
                  // IPAddress.Any binds all interfaces. If this constructor throws on the first
                  // call, server stays null and the method returns false.
                  server = new LdapServer(new IPEndPoint(IPAddress.Any, ConfigUtils.Port));

                  server.Start();
            }
            catch (Exception ex)
            {
                LogUtils.Debug("【LdapService.InitializeService】 构建Socket时发生错误：", ex, true);

            }
            if (server == null)
            {
                return false;
            }
            try
            {
                // Whether or not Start threw, the result comes from Running rather than from
                // whether an exception was logged.
                if (server.Running)
                {

                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                LogUtils.Debug("【LdapService.InitializeService】 绑定Socket时发生错误：", ex, true);

                return false;
            }
            #endregion
        }

 
    }
}
