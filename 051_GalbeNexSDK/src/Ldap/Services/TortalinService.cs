/*
 * Starts the service host in a fixed order. It first attaches a process-wide logger for unhandled
 * exceptions. It then registers business services, starts the SNMP server and starts the LDAP
 * listener. An exception from any of these steps is logged by message only and makes the result
 * false.
 */
using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DTO.Models;
using GalbeNex.Business.Enums;
using GalbeNex.SDK.Ldap.Common;
using System;
using System.Net.Sockets;
using GalbeNex.Ldap;
using GalbeNex.Business.DTO.Models.Galrevio;

namespace GalbeNex.SDK.Ldap.Services
{
    public class TortalinService
    {
        public bool InitServer()
        {
            // This runs before the startup calls, and again on every InitServer call, so each call
            // adds one more logging handler.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            try
            {
                BaseBll.ServiceRegister();
                SnmpService.Instance.StartServer();
                // The bool from InitializeService is discarded, so a listener that fails to start
                // still yields true here.
                LdapService.Instance.InitializeService();
               
                LogUtils.Debug("服务器初始化开始", true);

                return true;
            }
            catch (Exception ex)
            {
                LogUtils.Info(ex.Message, true);
                return false;
            }
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = (Exception)e.ExceptionObject;
            LogUtils.Info("【CurrentDomain_UnhandledException】Message:" + ex.ToString(), true);
            // The inner exception is logged separately by message, after the full text of the
            // outer exception.
            if (ex.InnerException != null)
            {
                LogUtils.Info("【CurrentDomain_UnhandledException】InnerException.Message:" + ex.InnerException.Message, true);
            }
            LogUtils.Info("【CurrentDomain_UnhandledException】IsTerminating:" + e.IsTerminating.ToString(), true);
        }

        public void StartServer()
        {

        }

        public void StopServer()
        {

        }


    }
}
