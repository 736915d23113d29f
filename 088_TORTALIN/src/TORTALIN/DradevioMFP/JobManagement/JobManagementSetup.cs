/*
 * Registers a job-management application on an MFP and then sets its job log. If an application
 * with the same configuration is already registered, its number, version, server and SSL settings
 * are only written to the log, and registration still goes ahead. The method builds the
 * registration record from appConfig and rejects unsupported API versions, a device without SSL,
 * or a missing SLK file for version 3.5 and up. It then logs in as administrator, uploads the
 * record with the SLK bytes, logs in again and sets the job log, logging out in the last finally
 * block. It returns the value from Common.SetApplication on success and 0 on every failure.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

namespace TORTALIN.DradevioMFP.JobManagement
{
    /// <summary>
    /// 作业管理认证应该程序
    /// </summary>
    internal class JobManagementSetup
    {
        /// <summary>
        /// Holds the outcome of the latest Common.AdminLogin; it starts true and is overwritten by
        /// each of the two logins below.
        /// </summary>
        private bool m_Islogin = true;

        /// <summary>
        /// 注册作业管理认证应用程序
        /// </summary>
        /// <param name="mfpConfig">MFP配置</param>
        /// <param name="appConfig">应用程序配置</param>
        /// <param name="errorInfo">错误信息</param>
        /// <returns>返回作业管理认证应用程序注册结果</returns>
        private int ExtSetApplicationJobManagement(MFPConfig mfpConfig, AppConfig appConfig, out string errorInfo)
        {
            int flag = 0;
            if (Common.AppIsRegistered(mfpConfig.Address, appConfig))
            {
                //如果有这个应用之后，就会得到该应用之前注册信息里的SJIS代码.
                ApplicationSettingInfo sInfo = Common.GetAppDetails(mfpConfig.Address, appConfig);
                var jobManagementSetting = new JobManagementApplicationInfo();
                //将 ApplicationSettingInfo 转成 jobManagementSetting.
                try
                {
                    // If sInfo is not a JobManagementApplicationInfo, the cast exception is
                    // swallowed and the fresh default instance from the line above is kept; a null
                    // sInfo casts to null and skips the detail block.
                    jobManagementSetting = (JobManagementApplicationInfo)sInfo;
                }
                catch
                {
                }

                //显示JobManagement中认证应用程序的SJIS代码
                string applicationDetails = "Application is already registered" + System.Environment.NewLine + System.Environment.NewLine;
                if (jobManagementSetting != null)
                {
                    applicationDetails += "Application Number: " + sInfo.No +
                                                                                        System.Environment.NewLine;
                    applicationDetails += "JobLog Version: " + sInfo.FunctionVersion.Major + "." +
                                                                                        sInfo.FunctionVersion.Minor +
                                                                                        System.Environment.NewLine;
                    applicationDetails += "Server Address: " + jobManagementSetting.ServerSetting.Address +
                                                                                                            System.Environment.NewLine;
                    applicationDetails += "Server Port number: " + jobManagementSetting.ServerSetting.PortNo +
                                                                                        System.Environment.NewLine;
                    applicationDetails += "SSL: ";
                    if (jobManagementSetting.ServerSetting.Ssl)
                    {
                        applicationDetails += "On" + System.Environment.NewLine;
                    }
                    else
                    {
                        applicationDetails += "Off" + System.Environment.NewLine;
                    }
                }
                LogHelper.WriteInfo(applicationDetails);
            }

            //App参数注册
            JobManagementApplicationInfo registerLogInfo = new JobManagementApplicationInfo();
            registerLogInfo.ID = appConfig.ID;
            registerLogInfo.Name = appConfig.Name;//应用程序名称
            registerLogInfo.MfpNode = "MFP";
            registerLogInfo.ServerSetting.Address = appConfig.PrimaryServerAddress;//Jobmanagement的服务器地址
            registerLogInfo.ServerSetting.PortNo = appConfig.PrimaryServerPort;//服务器端口号
            registerLogInfo.ServerSetting.Ssl = appConfig.SSL;
            registerLogInfo.ServerSetting.TimeOut = 60;
            registerLogInfo.FunctionVersion.ApplicationType = ApplicationType.JobManagement;//应用程序类型.是Jobmanagement
            registerLogInfo.FunctionVersion.Major = appConfig.AppFunctionVersion.Major;
            registerLogInfo.FunctionVersion.Minor = appConfig.AppFunctionVersion.Minor;
            registerLogInfo.FunctionVersion.Special = string.Empty;
            registerLogInfo.NotifyNearFullInfo = true;


            // Both the chosen application version and the setup version must appear in the
            // device's supported lists, otherwise nothing is sent to the device.
            if (!mfpConfig.FunctionVersion.Authentication.List.Contains(appConfig.AppFunctionVersion.Highest) ||
                !mfpConfig.FunctionVersion.Setup.List.Contains(appConfig.SetupFunctionVersion.Highest))
            {
                errorInfo = "选择的open api版本不支持 ";
                LogHelper.WriteInfo(errorInfo);
                return 0;
            }

            if (!mfpConfig.SSL)
            {
                LogHelper.WriteInfo("没有开启SSL.....");
                errorInfo = "没有开启SSL！";
                return 0;
            }
            // Major and minor are joined as text before parsing, so 3 and 5 give 35 and 4 and 0
            // give 40; from that point an SLK file must exist on disk.
            if ((int.Parse(Convert.ToString(registerLogInfo.FunctionVersion.Major) + Convert.ToString(registerLogInfo.FunctionVersion.Minor)) >= 35) && (!File.Exists(appConfig.SLKFile)))
            {
                errorInfo = "open api大于3.5后 必须选择授权信息，没有授权信息，请选择授权信息。";
                LogHelper.WriteInfo(errorInfo);
                return 0;
            }
            try
            {
                errorInfo = string.Empty;
                //登录mfp
                m_Islogin = Common.AdminLogin(mfpConfig.Address, mfpConfig.Password, appConfig);
                if (!m_Islogin)
                {
                    errorInfo = "登录MFP失败！";
                    LogHelper.WriteInfo(errorInfo);
                    return 0;
                }

                string applicationParameter = "";
                // The SLK file is optional below version 3.5. When present, its bytes are sent as
                // one uppercase hex string without separators, so bytes 0x0A and 0xFF become
                // "0AFF". If reading fails, the method returns 0 with errorInfo still empty.
                if (File.Exists(appConfig.SLKFile))
                {
                    byte[] bytes;
                    FileStream fsReader = new FileStream(appConfig.SLKFile, FileMode.Open, FileAccess.Read);
                    using (BinaryReader brRead = new BinaryReader(fsReader))
                    {
                        try
                        {
                            bytes = new byte[fsReader.Length];
                            brRead.Read(bytes, 0, bytes.Length);
                        }
                        catch
                        {
                            return 0;
                        }
                        finally
                        {
                            fsReader.Close();
                            brRead.Close();
                        }
                    }
                    applicationParameter = BitConverter.ToString(bytes).Replace("-", ""); ;
                }
                //设置应用注册信息，flag大于零即就是注册成功
                flag = Common.SetApplication(mfpConfig.Address, mfpConfig.Password, appConfig, registerLogInfo, applicationParameter, true, out errorInfo);
                if (flag != 0 && string.IsNullOrEmpty(errorInfo))
                {
                    LogHelper.WriteInfo("应该程序注册成功");
                }
                else
                {
                    errorInfo = "作业管理应该程序注册失败";
                    return 0;
                }
            }
            catch (Exception)
            {
                errorInfo = "作业管理应该程序注册失败,不能与MFP交互。请检测设置";
                return 0;
            }

            // A second administrator session sets the job log, and its finally block is the only
            // place in this method that calls AdminLogout.
            try
            {
                errorInfo = string.Empty;
                //登录mfp
                m_Islogin = Common.AdminLogin(mfpConfig.Address, mfpConfig.Password, appConfig);
                // A failed second login only sets errorInfo; execution goes on to
                // SetJobLogSetting, whose result decides whether 0 is returned.
                if (!m_Islogin)
                {
                    errorInfo = "登录MFP失败！";
                }

                //注册jobLog
                if (!Common.SetJobLogSetting(mfpConfig.Address, mfpConfig.Password, appConfig))
                {
                    errorInfo = "设置作业日志信息失败！";
                    return 0;
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteInfo("Caught Exception: " + e.Message);
                return 0;
            }
            finally
            {
                Common.AdminLogout(mfpConfig.Address, appConfig);
            }
            // Reaching here means both steps succeeded, so the caller gets the value from
            // SetApplication.
            return flag;
        }
    }
}
