using System;
using System.Collections.Generic;
using SnmpSharpNet;

namespace CloudOfficeInstallTool.Common
{
    /// <summary>
    /// snmp通用工具类
    /// </summary>
    public class SnmpHelper
    {
        /// <summary>
        /// 获取指定OID的值
        /// </summary>
        /// <param name="host">IP地址</param>
        /// <param name="oid">OID</param>
        /// <param name="port">端口默认161</param>
        /// <param name="SnmpVersion">SnmpVersion.Ver1版本号</param>
        /// <returns></returns>
        public static Dictionary<string, string> getOIDValue(string host, string oid, int port = 161, SnmpSharpNet.SnmpVersion SnmpVersion = SnmpVersion.Ver1)
        {
            // Returned on every path. It is empty when the device is silent, replies with an error
            // status, or anything throws, so callers cannot tell failure from no data.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            try
            {
                // Reads with the fixed community "public", so a device configured with another
                // community returns nothing here.
                AgentParameters param = new AgentParameters(new OctetString("public"));
                param.Version = SnmpVersion;
                UdpTarget target = new UdpTarget(new IpAddress(host), port, 2000, 1);
                Pdu pdu = new Pdu(PduType.Get);
                pdu.VbList.Add(oid);

                // The reply is cast to SnmpV1Packet, so callers must keep the default Ver1. Any
                // other version lands in the catch.
                SnmpV1Packet packet = (SnmpV1Packet)target.Request(pdu, param);//请求
                if (packet != null && ((SnmpPacket)packet).Pdu.ErrorStatus == 0)
                {
                    //通过返回的VbList 获取OID对应的值
                    for (int i = 0; i < ((SnmpPacket)packet).Pdu.VbList.Count; i++)
                    {
                        dic.Add(((SnmpPacket)packet).Pdu.VbList[i].Oid.ToString(), ((SnmpPacket)packet).Pdu.VbList[i].Value.ToString());
                    }
                }

                target.Close();
                return dic;
            }
            catch (Exception ex)
            {
                return dic;
            }
        }///<summary>
         /// 获取指定OID的值
         /// </summary>
         /// <param name="host">IP地址</param>
         /// <param name="oid">OID</param>
         /// <param name="port">端口默认161</param>
         /// <param name="SnmpVersion">SnmpVersion.Ver1版本号</param>
         /// <returns></returns>
        public static Dictionary<string, string> getOIDValue(string host, List<string> oid, int port = 161, SnmpSharpNet.SnmpVersion SnmpVersion = SnmpVersion.Ver1)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            try
            {
                AgentParameters param = new AgentParameters(new OctetString("public"));
                param.Version = SnmpVersion;
                UdpTarget target = new UdpTarget(new IpAddress(host), port, 2000, 1);
                Pdu pdu = new Pdu(PduType.Get);
                foreach (var i in oid)
                {
                    pdu.VbList.Add(i);
                }
                SnmpV1Packet packet = (SnmpV1Packet)target.Request(pdu, param);//请求
                if (packet != null && ((SnmpPacket)packet).Pdu.ErrorStatus == 0)
                {
                    //通过返回的VbList 获取OID对应的值
                    for (int i = 0; i < ((SnmpPacket)packet).Pdu.VbList.Count; i++)
                    {
                        // A repeated OID in the request list repeats the key, so Add throws and
                        // the catch returns only the entries added before it.
                        dic.Add(((SnmpPacket)packet).Pdu.VbList[i].Oid.ToString(), ((SnmpPacket)packet).Pdu.VbList[i].Value.ToString());
                    }
                }

                target.Close();
                return dic;
            }
            catch (Exception error)
            {
                Console.WriteLine(error);
                return dic;
            }
        }


        /// <summary>
        /// 获取指定OID下所有子ID的值
        /// </summary>
        /// <param name="host">IP地址</param>
        /// <param name="irootOid">OID</param>
        /// <param name="port">端口</param>
        /// <param name="SnmpVersion">SnmpVersion.Ver1版本</param>
        /// <returns></returns>
        public static Dictionary<string, string> getWalkValue(string host, string irootOid, int port = 161, SnmpSharpNet.SnmpVersion SnmpVersion = SnmpVersion.Ver1)
        {
            // Keys are full OIDs in the order received. A walk cut short by an exception still
            // returns what it gathered.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            try
            {
                AgentParameters param = new AgentParameters(new OctetString("public"));
                param.Version = SnmpVersion;
                UdpTarget target = new UdpTarget(new IpAddress(host), port, 2000, 1);

                Oid rootOid = new Oid(irootOid); // 要监视的OID
                // The clone means advancing the cursor never alters rootOid, which every reply is
                // checked against.
                Oid lastOid = (Oid)rootOid.Clone();//(用于保存每次通信成功之后，监听oid点发生的变化)
                Pdu pdu = null;
                // Ver1 walks with GetNext, one OID per request. Ver2 uses GetBulk, up to 100 per
                // request. Any other version throws and yields an empty dictionary.
                switch (SnmpVersion)
                {
                    case SnmpSharpNet.SnmpVersion.Ver1:
                        pdu = new Pdu(SnmpSharpNet.PduType.GetNext);
                        break;

                    case SnmpSharpNet.SnmpVersion.Ver2:
                        pdu = new Pdu(SnmpSharpNet.PduType.V2GetBulk);
                        pdu.NonRepeaters = 0;
                        pdu.MaxRepetitions = 100;
                        break;

                    default:
                        throw new Exception("获取版本有误");
                }

                while (lastOid != null)
                {
                    if (pdu.RequestId != 0)
                    {
                        pdu.RequestId += 1;
                    }
                    // Each request starts from the last OID received, which moves the walk through
                    // the subtree.
                    pdu.VbList.Clear();
                    pdu.VbList.Add(lastOid);
                    SnmpPacket result = null;

                    switch (SnmpVersion)
                    {
                        case SnmpSharpNet.SnmpVersion.Ver1:
                            result = (SnmpV1Packet)target.Request(pdu, param);//请求
                            break;

                        case SnmpSharpNet.SnmpVersion.Ver2:
                            result = (SnmpV2Packet)target.Request(pdu, param);//请求

                            break;

                        case SnmpSharpNet.SnmpVersion.Ver3:
                            break;
                    }

                    if (result != null && result.Pdu.ErrorStatus == 0)
                    {
                        foreach (Vb v in result.Pdu.VbList)
                        {
                            // The first OID outside the root ends the walk. For example, a walk of
                            // 1.3.6.1.2.1.1 stops on reaching 1.3.6.1.2.1.2.
                            if (rootOid.IsRootOf(v.Oid))
                            {
                                // A repeated OID also ends the walk, so an agent returning the
                                // same OID cannot loop forever.
                                if (!dic.ContainsKey(v.Oid.ToString()))//判断是否已经包含了OID
                                {
                                    dic.Add(v.Oid.ToString(), v.Value.ToString());//不包含时，将OID和值返回到返回值里
                                    lastOid = (Oid)v.Oid.Clone();
                                }
                                else
                                {
                                    lastOid = null;
                                }
                            }
                            else
                            {
                                lastOid = null;
                            }
                        }
                    }
                    else
                    {
                        // No reply, or a nonzero error status such as SNMPv1 noSuchName past the
                        // last OID, ends the walk and keeps what was collected.
                        lastOid = null;
                    }
                }

                target.Close();
                return dic;
            }
            catch (Exception ex)
            {
                return dic;
            }
        }
    }
}
