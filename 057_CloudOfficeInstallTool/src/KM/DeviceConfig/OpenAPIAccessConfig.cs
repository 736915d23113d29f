/*
 * Turns on OpenAPI access on a device with an SNMP Set, and also has a helper that builds a
 * setup-manager object from the device description. Config ignores the password and
 * deviceConfigInfo. CreateSetupManager reads the device description first and builds and
 * configures a MainControlManager only when that read reports status "1". It both stores the
 * manager in m_SetupManager and returns it; otherwise it returns null and leaves the field as it
 * was.
 */
using CloudOfficeInstallTool.Common;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using SnmpSharpNet;
using System;

namespace CloudOfficeInstallTool.KM.DeviceConfig
{
    public class OpenAPIAccessConfig : IDeviceConfig
    {
        /// <summary>
        /// Set only by CreateSetupManager, and replaced on each successful call.
        /// </summary>
        private MainControlManager m_SetupManager = null;

        /// <summary>
        /// Sends a single SNMPv2c Set of the integer 1 using community "private". Returns true only
        /// if a v2 reply arrives with an error status of zero. Any failure reaches the
        /// caller as an ApplicationException.
        /// </summary>
        public bool Config(string ip, string passwrod,Dto.DeviceConfigInfoDto deviceConfigInfo)
        {
            var result = false;
            try
            {
                UdpTarget target = new UdpTarget(new IpAddress(ip));
                Pdu pdu = new Pdu(PduType.Set);
                pdu.VbList.Add(new Oid(".1.3.6.1.4.1.18334.1.1.1.5.2.12.1.2.1"), new Integer32("1"));
                AgentParameters aparam = new AgentParameters(SnmpVersion.Ver2, new OctetString("private"));
                SnmpV2Packet res = null;
                try
                {
                    // The "as" cast yields null when the reply is not a v2 packet, and that leaves
                    // result false.
                    res = target.Request(pdu, aparam) as SnmpV2Packet;
                }
                catch (Exception ex)
                {
                    // The target is closed before rethrowing. The outer catch then wraps this
                    // ApplicationException again, so the caller gets an exception whose inner
                    // exception is another one with the same message, and that one holds the
                    // original error.
                    target.Close();
                    throw new ApplicationException("设置开启open api", ex);
                }
                // A reply with a nonzero error status returns false rather than throwing.
                if (res != null && res.Pdu.ErrorStatus == 0)
                {
                    result = true;
                }
                target.Close();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("设置开启open api", ex);
            }
            
            return result;
        }

        /// <summary>
        /// 获取S&SM组件的操作管理对象
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="adminPassword"></param>
        /// <param name="loginName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private MainControlManager CreateSetupManager(string ipAddress, string adminPassword, string loginName,
            string password)
        {
            //获取设备功能信息
            var deviceDescriptionManager = new DeviceDescriptionManager();
            var deviceDescriptionSetting = new DeviceDescriptionSetting();
            deviceDescriptionSetting.IPAddress = ipAddress;
            var deviceDescription = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription();

            // The status is compared as the string "1"; any other value makes the method return
            // null without touching m_SetupManager.
            if (deviceDescriptionManager.GetDeviceDescription(deviceDescriptionSetting, ref deviceDescription).ResultStatusInfo == "1")
            {
                //S&SM的操作管理对象初始化
                m_SetupManager = new MainControlManager(ipAddress);

                //公共库设置
                var commonLibrarySetting = new CommonLibrarySetting();
                // Library logs are written to the application's base directory, using the fixed
                // size and output-type values set here.
                commonLibrarySetting.LogInfo = new LogInfo();
                commonLibrarySetting.LogInfo.OutputFolder = AppDomain.CurrentDomain.BaseDirectory;
                commonLibrarySetting.LogInfo.MaxSize = 10;
                commonLibrarySetting.LogInfo.OutputType = 3;
                // Common-library settings are applied before the device-communication settings
                // built below.
                m_SetupManager.InitCommonLibrarySetting(commonLibrarySetting);

                //设备通讯设置
                var deviceCommunicationSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
                deviceCommunicationSetting.DeviceLoginSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting();
                deviceCommunicationSetting.DeviceLoginSetting.DeviceLock = "1";
                deviceCommunicationSetting.DeviceLoginSetting.OperatorInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo();
                // The device login uses the fixed user name "Admin" with the caller's admin
                // password, while loginName and password go separately into OpenAPI
                // authentication.
                deviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName = "Admin";
                deviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword = adminPassword;
                deviceCommunicationSetting.SendSetting = new SendSetting();
                deviceCommunicationSetting.SendSetting.Timeout = 30000;
                // SSL use and the port come from the device's own OpenAPI configuration, so they
                // follow the device. PortNo is cast to int.
                deviceCommunicationSetting.SendSetting.Ssl = deviceDescription.Configuration.OpenApiConfiguration.Ssl;
                deviceCommunicationSetting.SendSetting.Port = (int)deviceDescription.Configuration.OpenApiConfiguration.PortNo;
                deviceCommunicationSetting.SendSetting.OpenAPIVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIVersion();
                deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.ProtocolVersion();
                // The protocol version is fixed at 101.0, whatever the device reports.
                deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
                deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
                deviceCommunicationSetting.SendSetting.OpenAPIAuthentication = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.OpenAPIAuthentication();
                deviceCommunicationSetting.SendSetting.OpenAPIAuthentication.UserName = loginName;
                deviceCommunicationSetting.SendSetting.OpenAPIAuthentication.Password = password;

                if (!string.IsNullOrEmpty(AppDomain.CurrentDomain.BaseDirectory + "ClentCert.p12"))
                {
                    // The client certificate is expected as ClentCert.p12 in the application's
                    // base directory.
                    deviceCommunicationSetting.SendSetting.CertificateFile = AppDomain.CurrentDomain.BaseDirectory + "ClentCert.p12";
                }

                deviceCommunicationSetting.FunctionVersionSetting = new FunctionVersionSetting();
                deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                // The function version is fixed at application type "6", version 4.12, with no
                // special suffix.
                deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "6";
                deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = "4";
                deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = "12";
                deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = string.Empty;

                m_SetupManager.InitDeviceCommunicationSetting(deviceCommunicationSetting);

                return m_SetupManager;
            }
            else
            {
                return null;
            }
        }
    }
}
