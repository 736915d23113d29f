/*
 * Checks that a device can be reached and reports no fault before other configuration runs. It
 * pings the device and then sends an SNMPv1 Get for two OIDs with community "public". The first
 * value is logged as firmware information, and a second value of "5" counts as a device fault.
 * Config is an explicit interface implementation, so it can only be called through IDeviceConfig.
 */
using CloudOfficeInstallTool.Common;
using CloudOfficeInstallTool.KM.Dto;
using DRADEVIO.CoreLib.Log;
using SnmpSharpNet;
using System;
using System.Net;
using System.Net.NetworkInformation;

namespace CloudOfficeInstallTool.KM.DeviceConfig
{
    /// <summary>
    /// 获取机器配置信息
    /// </summary>
    public class RaedConfig : IDeviceConfig
    {
        bool IDeviceConfig.Config(string ip, string passwrod,DeviceConfigInfoDto deviceConfigInfo)
        {
            try
            {
                if (!IsIpPing(ip))
                {
                    // This is thrown inside the try, so the catch below rewraps it, and the caller
                    // sees the SNMP error prefix followed by this message.
                    throw new ApplicationException(  "连接打印机网络ping 失败，请检查到打印机是否畅通");
                }
                AgentParameters param = new AgentParameters(new OctetString("public"));
                param.Version = SnmpVersion.Ver1;
                IpAddress agent = new IpAddress(ip);
                // Port 161, a 30000 ms timeout and one retry.
                UdpTarget target = new UdpTarget((IPAddress)agent, 161, 30000, 1);
                Pdu pdu = new Pdu(PduType.Get);
                pdu.VbList.Add("1.3.6.1.4.1.18334.1.1.1.5.5.1.1.3.1");
                pdu.VbList.Add(@"1.3.6.1.2.1.25.3.2.1.5.1");
                // A direct cast, so a reply that is not a v1 packet throws InvalidCastException,
                // which is rewrapped below.
                SnmpV1Packet result = (SnmpV1Packet)target.Request(pdu, param);
                if (result != null)
                {
                    
                    // An agent error status is only logged, and the method still returns true.
                    if (result.Pdu.ErrorStatus != 0)
                    {
                        // agent reported an error with the request
                        LogHelper.InfoFormat(
                            "Error in SNMP reply. Error {0} index {1}",
                            result.Pdu.ErrorStatus,
                            result.Pdu.ErrorIndex);
                      
                    }
                    else
                    {
                        Logger.Info($"打印机固件信息:{result.Pdu.VbList[0].Value.ToString()}", true);
                        // The status is compared as text, so only the exact string "5" fails the
                        // check.
                        if (result.Pdu.VbList[1].Value.ToString()=="5")
                        {
                            throw new ApplicationException("设备发生故障,无法正常运行");
                        }

                    }
                }
                else
                {
                    // No response is only logged, and the method still returns true.
                    LogHelper.Info("No response received from SNMP agent.");
                }
                target.Close();
                return true;
                
            }
            catch (Exception ex)
            {
                // Only this exact message gets the network-specific text; every other error gets
                // the generic prefix plus the original message.
                if (ex.Message== @"Network error: connection reset by peer.")
                {
                    throw new ApplicationException("获机器MFP信息错误:网络链接错误,请检查打印机网络");
                }
                throw new ApplicationException("获机器MFP信息错误(snmp获取,大概率为打印机ip过滤设置):"+ex.Message);
            }
            
        }

        /// <summary>
        /// 机器是否ping成功
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public bool IsIpPing(string ip)
        {
            //本地ping测试
            Ping ping = new Ping();
            // Waits up to 5000 ms. Any status other than Success returns false, and exceptions
            // thrown by Send reach the caller's catch.
            PingReply pingReply = ping.Send(ip, 5000);
            if (pingReply != null && pingReply.Status == IPStatus.Success)
            {
                return true;
            }
            return false;
        }
    }
}
