/*
 * Writes mail settings to a device with one SNMPv2c Set on community "private" that carries three
 * values: the integer 1, deviceConfigInfo.Email as a string, and the integer 25.
 */
using CloudOfficeInstallTool.KM.Dto;
using SnmpSharpNet;
using System;

namespace CloudOfficeInstallTool.KM.DeviceConfig
{
    internal class SmtpConfig : IDeviceConfig
    {
        public bool Config(string ip, string passwrod, DeviceConfigInfoDto deviceConfigInfo)
        {
            var result = false;
            try
            {
                UdpTarget target = new UdpTarget(new IpAddress(ip));
                Pdu pdu = new Pdu(PduType.Set);
                pdu.VbList.Add(new Oid(".1.3.6.1.4.1.18334.1.1.2.1.5.7.13.1.1.2.1"), new Integer32("1"));
                pdu.VbList.Add(new Oid(".1.3.6.1.4.1.18334.1.1.2.1.5.7.13.1.1.3.1"), new OctetString(deviceConfigInfo.Email));
                pdu.VbList.Add(new Oid(".1.3.6.1.4.1.18334.1.1.2.1.5.7.13.1.1.4.1"), new Integer32(25));
                AgentParameters aparam = new AgentParameters(SnmpVersion.Ver2, new OctetString("private"));
                SnmpV2Packet res = null;
                try
                {
                    res = target.Request(pdu, aparam) as SnmpV2Packet;
                }
                catch (Exception ex)
                {
                    // The outer catch wraps this again, so the original error sits two levels
                    // down, under two exceptions with the same message.
                    target.Close();
                    throw new ApplicationException("设置邮箱错误", ex);
                }
                // Any v2 reply counts as success; unlike OpenAPIAccessConfig, the reply's error
                // status is not checked.
                if (res != null)
                {
                    result = true;
                }
                target.Close();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("设置邮箱错误", ex);
            }
            return result;
        }
    }
}
