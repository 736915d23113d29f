/*
 * Static entry points for browser-mode install and uninstall. RegisterAuth queries the device,
 * then registers or deletes the print application depending on IsPrintJobChose. Next it registers
 * or deletes the scan application depending on IsScanToMail. Last, it hands the device config to
 * RegistToMFP.Register, whose result, appNo and err are what the caller receives.
 * GetSolvaLioDeviceDescription and DeleteAuths pass straight on to MfpAppSet and RegistToMFP and
 * drop what those return.
 */
using CloudOfficeInstallTool.Common;
using CloudOfficeInstallTool.KM.Common;
using CloudOfficeInstallTool.KM.AuthBrowser.Print;
using CloudOfficeInstallTool.KM.Dto;
using CloudOfficeInstallTool.KM.AuthOpenApi;

namespace CloudOfficeInstallTool.KM.AuthBrowser
{
    public class BrowserImpl
    {
        /// <summary>
        /// 浏览器模式注册
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="appNo"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public static bool RegisterAuth(InstallDto dto, out int appNo, out string err)
        {
            RegistToMFP m = new RegistToMFP(null, true);
            MFPConfig mfpConfig = new MFPConfig();
            mfpConfig.Address = dto.Address;
            mfpConfig.Password = dto.Password;
            // QueryMFP fills in the device details on mfpConfig that the print, scan and final
            // Register calls below read.
            mfpConfig.QueryMFP();
            if (dto.IsPrintJobChose)
            {
                AppConfig appConfig = new AppConfig()
                {
                    ID = AppConntext.PullId,
                    Name = AppConntext.PullName,
                    SSL = true,
                    PrimaryServerAddress = dto.AuthBrowserServer,
                    PrimaryServerPort = dto.ApiPrintPort,
                    SecondaryServerAddress = dto.AuthSecondaryBrowserServer,
                    SecondaryServerPort = dto.ApiPrintPort
                };

                // A result above zero counts as success. In either case only a log line is
                // written, and the flow continues to the scan step.
                if (PrintSetup.ExtSetApplicationPrint(mfpConfig, appConfig, dto.openApiVersion, out err, dto.Address) > 0)
                {
                    LogHelper.Info("注册打印列表成功");

                }
                else { LogHelper.Info($"注册打印列表失败 问题:{err}"); }
            }
            else 
            {
                // The delete branch builds the same config as the install branch so DeletePrint
                // can identify the print application to remove.
                AppConfig appConfig = new AppConfig()
                {
                    ID = AppConntext.PullId,
                    Name = AppConntext.PullName,
                    SSL = true,
                    PrimaryServerAddress = dto.AuthBrowserServer,
                    PrimaryServerPort = dto.ApiPrintPort,
                    SecondaryServerAddress = dto.AuthSecondaryBrowserServer,
                    SecondaryServerPort = dto.ApiPrintPort
                };

                // The return value is not read, and err is overwritten by later steps.
                PrintSetup.DeletePrint(mfpConfig, appConfig, out err);
            }
            //扫描设置
            AppConfig scanAppConfig = new AppConfig()
            {
                ID = "TortalinScanApp",
                Name = "扫描",
                SSL = true,
                PrimaryServerAddress = dto.ApiSecondaryServer,
                PrimaryServerPort = dto.ApiScanPort,
                SecondaryServerAddress = dto.ApiSecondaryServer,
                SecondaryServerPort = dto.ApiScanPort
            };


            // The scan config above points both primary and secondary servers at
            // ApiSecondaryServer on ApiScanPort, and it serves for both registering and deleting
            // the scan application.
            if (dto.IsScanToMail)
            {
                AppSettings appSettings = new AppSettings();
                LogHelper.Info("开始扫描注册");
                // For the scan call any non-zero return means success, whereas the print step
                // needs a value above zero.
                if (ScanSetup.ExtSetApplicationScan(mfpConfig, scanAppConfig, appSettings, "", out err) != 0)
                {
                    LogHelper.Info("注册扫描成功！");
                }
                else
                {
                    // This message never reaches the caller on its own, because err is an out
                    // argument of the Register call below and is reassigned there.
                    err = $"（errinfo）注册扫描失败！{err}";
                }
            }
            else
            {
                LogHelper.Info("开始扫描删除");
                ScanSetup.DeleteScan(mfpConfig, scanAppConfig, out err);
            }
            // Only this call decides the return value and fills appNo. The print and scan steps
            // above affect nothing but the log.
            return m.Register(mfpConfig, dto, out appNo, out err);
        }

        public static void GetSolvaLioDeviceDescription(string ip)
        {
            MfpAppSet mfp = new MfpAppSet();
            mfp.GetSolvaLioDeviceDescription(ip);
        }

        private static void RegisterResult(bool result, string msg)
        {
        }

        /// <summary>
        /// 浏览器模式 卸载应用
        /// </summary>
        /// <param name="dto"></param>
        public static void DeleteAuths(UninstallDto dto)
        {
            string err = "";
            // Unlike RegisterAuth, this registrar receives a ReturnResult callback bound to the
            // empty RegisterResult, together with a false flag.
            RegistToMFP register = new RegistToMFP(new ReturnResult(RegisterResult), false);
            // err is local and is not read afterwards, so no outcome reaches the caller.
            register.Delete(dto, out err);
        }
    }

            
}
