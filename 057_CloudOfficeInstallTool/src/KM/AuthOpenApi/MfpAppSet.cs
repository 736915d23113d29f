/*
 * Talks to a device over the network to describe it, install the print, scan and authentication
 * applications on it, or remove the print and authentication applications. Each public operation
 * first checks reachability with IsIpPing. It then creates an MFPConfig for the address and calls
 * QueryMFP, which fills the device details that later steps read. MfpAppInstall runs the print
 * step, the scan step and then the authentication registration, in that order, and only the last
 * of these sets its return value and appno. DeleteAuth removes print first and stops if that
 * fails, then removes the authentication application.
 */
using CloudOfficeInstallTool.Common;
using CloudOfficeInstallTool.KM.AuthBrowser;
using CloudOfficeInstallTool.KM.AuthBrowser.Print;
using CloudOfficeInstallTool.KM.Common;
using CloudOfficeInstallTool.KM.Dto;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using SnmpSharpNet;
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace CloudOfficeInstallTool.KM.AuthOpenApi
{
    public  class MfpAppSet
    {
        /// <summary>
        /// 获取打印机设备描述信息
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public SolvaLioDeviceDescriptionDto GetSolvaLioDeviceDescription(string ip)
        {
            // With no ping reply, QueryMFP is never called.
            if (IsIpPing(ip))
            { 
             MFPConfig mfpconfig = new MFPConfig();
              mfpconfig.Address = ip;
              mfpconfig.QueryMFP();
               SolvaLioDeviceDescriptionDto result = new SolvaLioDeviceDescriptionDto
              {
                  MACAddress = mfpconfig.MACAddress,
                  DisplayModel = mfpconfig.DisplayModel,
                  Address = mfpconfig.Address,
                  Port = mfpconfig.Port,
                  SSL = mfpconfig.SSL,
                  Model = mfpconfig.Model
              };
              // Twelve function groups are mirrored one-to-one by name. A group added to the
              // device config reaches the DTO only if it gets its own block here.
              FV Fv = new FV();
              Fv.Authentication = new FV.FuncVer
              {
                  List = mfpconfig.FunctionVersion.Authentication.List,
                  Highest = mfpconfig.FunctionVersion.Authentication.Highest
              };
              Fv.Setup = new FV.FuncVer
              {
                  List = mfpconfig.FunctionVersion.Setup.List,
                  Highest = mfpconfig.FunctionVersion.Setup.Highest
              };
              Fv.PullPrint = new FV.FuncVer
              {
                  List = mfpconfig.FunctionVersion.PullPrint.List,
                  Highest = mfpconfig.FunctionVersion.PullPrint.Highest
              };
              Fv.Scan = new FV.FuncVer
              {
                  List = mfpconfig.FunctionVersion.Scan.List,
                  Highest = mfpconfig.FunctionVersion.Scan.Highest
              };
              Fv.OtherA = new FV.FuncVer
              {
                  List = mfpconfig.FunctionVersion.OtherA.List,
                  Highest = mfpconfig.FunctionVersion.OtherA.Highest
              };
              Fv.ScreenSaver = new FV.FuncVer
              {
                  List = mfpconfig.FunctionVersion.ScreenSaver.List,
                  Highest = mfpconfig.FunctionVersion.ScreenSaver.Highest
              };
              Fv.BrowserLauncher = new FV.FuncVer
              {
                  List = mfpconfig.FunctionVersion.BrowserLauncher.List,
                  Highest = mfpconfig.FunctionVersion.BrowserLauncher.Highest
              };
              Fv.AuthenticationWithBrowser = new FV.FuncVer
              {
                  List = mfpconfig.FunctionVersion.AuthenticationWithBrowser.List,
                  Highest = mfpconfig.FunctionVersion.AuthenticationWithBrowser.Highest
              };
              Fv.PullPrintWithBrowser = new FV.FuncVer
              {
                  List = mfpconfig.FunctionVersion.PullPrintWithBrowser.List,
                  Highest = mfpconfig.FunctionVersion.PullPrintWithBrowser.Highest
              };
              Fv.JobManagement = new FV.FuncVer
              {
                  List = mfpconfig.FunctionVersion.JobManagement.List,
                  Highest = mfpconfig.FunctionVersion.JobManagement.Highest
              };
              Fv.GeneralBrowser = new FV.FuncVer
              {
                  List = mfpconfig.FunctionVersion.GeneralBrowser.List,
                  Highest = mfpconfig.FunctionVersion.GeneralBrowser.Highest
              };
              Fv.Link = new FV.FuncVer
              {
                  List = mfpconfig.FunctionVersion.Link.List,
                  Highest = mfpconfig.FunctionVersion.Link.Highest
              };
              result.FunctionVersion = Fv;
             return result;
            }

            return null;
           
             
        }

        /// <summary>
        /// Returns false with msg set when the ping fails or print removal fails; otherwise the
        /// result and message come from AuthenticationSetup.DeleteAuth. An exception is written to
        /// the console and gives false, and msg keeps whatever value it last held.
        /// </summary>
        public bool DeleteAuth(UninstallDto dto, out string msg)
        {
            msg = "";
            string errinfo = "";
            try
            {
                if (!IsIpPing(dto.Address))
                {
                    errinfo = "云盒连接打印机网络失败，请检查盒子到打印机是否畅通！";
                    msg = errinfo;
                    return false;
                }
                MFPConfig mfpConfig = new MFPConfig(){Address = dto.Address,Password = dto.Password};
                mfpConfig.QueryMFP();
                // The print config uses the fixed port 6302 for both servers instead of a port
                // taken from the dto.
                AppConfig printAppConfig = new AppConfig()
                {
                    ID = AppConntext.PullId,
                    Name = AppConntext.PullName,
                    SSL = true,
                    PrimaryServerAddress = dto.ApiServer,
                    PrimaryServerPort = 6302,
                    SecondaryServerAddress = dto.ApiServer,
                    SecondaryServerPort  = 6302,
                };

                // The authentication application is removed only after print removal has
                // succeeded.
                if (!PrintSetup.DeletePrint(mfpConfig, printAppConfig, out errinfo))
                {
                    msg = errinfo;
                    return false;
                }

                // The authentication application uses dto.ApiPort for both primary and secondary
                // servers.
                AppConfig appConfig = new AppConfig()
                {
                    ID = AppConntext.AuthId,
                    Name = AppConntext.Name,
                    SSL = true,
                    PrimaryServerAddress = dto.ApiServer,
                    PrimaryServerPort = dto.ApiPort,
                    SecondaryServerAddress = dto.ApiServer,
                    SecondaryServerPort = dto.ApiPort
                };
                AppSettings appSettings = new AppSettings();
               bool result = AuthenticationSetup.DeleteAuth(mfpConfig, appConfig, out errinfo);
               msg = errinfo;
                return result;
            }
            catch (System.Exception e)
            { Console.WriteLine(e.Message); }
            return false;
        }

        /// <summary>
        /// appno starts at 0 and is set only by the authentication registration. errinfo is
        /// overwritten by each step, so on return it holds the last step's message, or the
        /// exception message if anything throws.
        /// </summary>
        public bool MfpAppInstall(InstallDto dto,out int appno,out string errinfo)
        {
            errinfo = "";
            appno = 0;
            try
            {
                // An unreachable device ends the install before any request reaches it.
                if (!IsIpPing(dto.Address))
                {
                    errinfo = "云盒连接打印机网络失败，请检查盒子到打印机是否畅通！";
                    return false;
                }
                MFPConfig mfpConfig = new MFPConfig();
                mfpConfig.Address = dto.Address;
                mfpConfig.Password = dto.Password;
                mfpConfig.QueryMFP();

                //打印作业选择
                if (dto.IsPrintJobChose)
                {
                    AppConfig appConfig = new AppConfig()
                    {
                        ID = AppConntext.PullId,
                        Name = AppConntext.PullName,
                        SSL = true,
                        PrimaryServerAddress = dto.ApiServer,
                        PrimaryServerPort = dto.ApiPrintPort,
                        SecondaryServerAddress = dto.ApiSecondaryServer,
                        SecondaryServerPort = dto.ApiPrintPort
                    };
                    // Above zero is success. A failure is only logged and does not stop the
                    // install.
                    if (PrintSetup.ExtSetApplicationPrint(mfpConfig, appConfig, dto.openApiVersion, out errinfo, dto.Address) > 0)
                    {
                        LogHelper.Info("注册打印作业选择成功");
                       
                    }
                    else
                    {
                        LogHelper.Info("注册打印作业选择失败 错误信息:" + errinfo); 
                    }
                }
                else 
                {
                    // Only ID, Name and SSL are set here, and this is what DeletePrint receives to
                    // find the print application.
                    AppConfig appConfig = new AppConfig()
                    {
                        ID = AppConntext.PullId,
                        Name = AppConntext.PullName,
                        SSL = true,
                    };
                    PrintSetup.DeletePrint(mfpConfig, appConfig, out errinfo);
                    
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
                

                // Both servers in the scan config point at ApiSecondaryServer on ApiScanPort, and
                // the same config is used to register or delete.
                if (dto.IsScanToMail)
                {
                    AppSettings appSettings = new AppSettings();
                    LogHelper.Info("开始扫描注册");
                    // For the scan call any non-zero return means success.
                    if (ScanSetup.ExtSetApplicationScan(mfpConfig, scanAppConfig, appSettings, "", out errinfo) != 0)
                    {
                        LogHelper.Info("注册扫描成功！");
                    }
                    else
                    {
                        LogHelper.Info("注册扫描失败！" + errinfo);
                        // This text is replaced by the authentication step below, because errinfo
                        // is passed there as an out argument.
                        errinfo = $"（errinfo）注册扫描失败！{errinfo}";
                    }
                }
                else 
                {
                    LogHelper.Info("开始扫描删除");
                    ScanSetup.DeleteScan(mfpConfig, scanAppConfig, out errinfo);
                }
                //Open Api 权限管控

                AppConfig appAuthConfig = new AppConfig()
                {
                    ID = AppConntext.AuthId,
                    Name = AppConntext.Name,
                    SSL = true,
                    PrimaryServerAddress = dto.ApiServer,
                    PrimaryServerPort = dto.ApiAuthPort,
                    SecondaryServerAddress = dto.ApiSecondaryServer,
                    SecondaryServerPort= dto.ApiAuthPort
                };

                // The authentication config uses ApiServer as primary and ApiSecondaryServer as
                // secondary, both on ApiAuthPort.
                AppSettings appAuthSettings = new AppSettings();
                appAuthSettings.RegistrationSetting.IsDefaultApp = true;//设为默认应用程序
                // ExtSetApplicationAuth also receives the address and the whole dto, and a result
                // above zero is the only path that returns true.
                int ret = AuthenticationSetup.ExtSetApplicationAuth(mfpConfig, appAuthConfig, appAuthSettings, out appno, out errinfo,dto.Address,dto);

                if (ret > 0)
                {
                    LogHelper.Info("注册open api权限管控成功 ");
                    return true;
                }
                else
                {
                    LogHelper.Info("注册pen api权限管控失败 错误信息:" + errinfo);
                    return false;
                }

            }
            catch (Exception e) { errinfo = e.Message;  return false;  }
        }

        /// <summary>
        /// 判断IP是否能ping通
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public static bool IsIpPing(string ip)
        {
            Ping pingSender = new Ping();
            // Waits up to 5000 ms. Send throws for a null host or when the request itself fails,
            // and GetSolvaLioDeviceDescription does not catch that.
            PingReply pingReply = pingSender.Send(ip, 5000);
            // Only a Success status counts; a timeout or any other status returns false.
            if (pingReply != null && pingReply.Status == IPStatus.Success)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Pads each dot-separated part to three digits and joins them. For example, parts 10, 0, 2
        /// and 30 give "010000002030". int.Parse throws on a part that is not a number, and a part
        /// above 999 keeps all of its digits.
        /// </summary>
        public static string GetMfpNode(string ip)      
        {
            var strNodeSpan = ip.Split('.');
            string s = "";
            foreach (var ss in strNodeSpan)
            {
                s += string.Format("{0:D3}", int.Parse(ss));
            }

            return s;
        }

    }
}
