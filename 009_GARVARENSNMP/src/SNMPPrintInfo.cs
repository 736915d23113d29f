/*
 * Reads identity, supply levels, page counters, status, alerts and paper-tray data from network
 * printers over SNMP. Each printer query has an overload taking a Windows printer name, which
 * finds the printer's IP in the registry and calls the IP overload. Query OIDs come from
 * Common.xml and per-vendor XML files through XmlFileRead. The agent is read by getWalkValue (an
 * SNMPv2c GetBulk walk) or getOIDValue (an SNMPv1 GET), each returning an OID-to-value dictionary
 * that the public methods parse into entity objects. GetPrinterInfo writes the shared PrinterInfo
 * state, and GetPrinterCounter reads it after calling GetPrinterInfo itself.
 */
using System;
using System.Collections.Generic;
using SnmpSharpNet;
using System.Linq;
using System.Net;
using static GARVAREN.Entity.CommEnum;

namespace GARVAREN.SNMP
{
    /// <summary>
    /// Holds only static methods and no fields of its own; the shared state it touches is
    /// PrinterInfo. Every query opens its own UDP target, so a call that does several walks also
    /// sends several request series to the agent.
    /// </summary>
    public class SNMPPrintInfo
    {

        #region 获取指定OID值
        /// <summary>
        /// 获取指定OID值
        /// </summary>
        /// <param name="host">IP</param>
        /// <param name="oid">OID</param>
        /// <returns></returns>
        public static Dictionary<string, string> getOIDValue(string host, string oid)
        {
            // Sends one SNMPv1 GET for a single OID and returns a dictionary of OID text to value
            // text. The dictionary is empty when there is no response or the agent answers with a
            // non-zero error status. It is null when anything in the try block throws. Callers in
            // this file treat empty and null the same, skipping the value.
            try
            {
                Dictionary<string, string> htGetResult = new Dictionary<string, string>();
                // 创建Snmp v1 对象
                OctetString community = new OctetString("public");
                // The community string is fixed, and the version is set to v1 on the parameters
                // before the request, so the response is read as an SnmpV1Packet below.
                AgentParameters aparam = new AgentParameters(community);
                aparam.Version = SnmpVersion.Ver1;
                IpAddress agent = new IpAddress(host);
                // Builds the UDP target from the host text: port 161, a 2000 ms timeout and one
                // retry. The SnmpSharpNet IpAddress is cast to System.Net.IPAddress because that
                // is the type UdpTarget is given here.
                UdpTarget target = new UdpTarget((IPAddress)agent, 161, 2000, 1);
                // Pdu 创建
                Pdu pdu = new Pdu(PduType.Get);
                // The OID arrives as a string and is added straight to the varbind list, so
                // malformed OID text fails here and ends in the catch.
                pdu.VbList.Add(oid);
                // Request blocks until a reply arrives or the timeout and retry run out. Any
                // exception it throws is caught below and turns the whole result into null.
                SnmpV1Packet result = (SnmpV1Packet)target.Request(pdu, aparam);
                // A null result leaves the dictionary empty but still returns it, which is why
                // callers check both null and Count.
                if (result != null)
                {
                    // 结果检查
                    if (result.Pdu.ErrorStatus == 0)
                    {
                        // 解析oid value
                        for (int i = 0; i < result.Pdu.VbList.Count; i++)
                        {
                            // Keys use the Oid's dotted text and values use each value's ToString
                            // form. A repeated OID in one reply would make Add throw, which the
                            // catch turns into null.
                            htGetResult.Add(result.Pdu.VbList[i].Oid.ToString(), result.Pdu.VbList[i].Value.ToString());
                        }
                    }
                }
                // Closes the target only on the normal path; the catch returns without reaching
                // this line.
                target.Close();
                return htGetResult;
            }
            catch
            {
                // Swallows every exception, including host parsing and request failures, so
                // callers get null rather than an error and cannot tell which step failed.
                return null;
            }

        }
        #endregion

        #region 获取指定OID开始的OID Value列表
        /// <summary>
        /// 获取指定OID开始的OID Value列表
        /// </summary>
        /// <param name="host">IP</param>
        /// <param name="irootOid">OID</param>
        /// <returns></returns>
        public static Dictionary<string, string> getWalkValue(string host, string irootOid)
        {
            // Walks the subtree under irootOid with repeated GetBulk requests and collects each
            // OID inside it as text. Each request starts from the last stored OID, so the agent
            // returns the entries that follow it. The walk stops as soon as a reply leaves the
            // subtree, repeats an OID, carries an error status, or does not arrive. It returns an
            // empty dictionary if the first reply already stops the walk, and null if anything
            // throws.
            try
            {
                Dictionary<string, string> htGetResult = new Dictionary<string, string>();
                // 创建Snmp v2 对象
                OctetString community = new OctetString("public");
                AgentParameters aparam = new AgentParameters(community);
                aparam.Version = SnmpVersion.Ver2;
                IpAddress agent = new IpAddress(host);
                UdpTarget target = new UdpTarget((IPAddress)agent, 161, 2000, 1);
                Oid rootOid = new Oid(irootOid);
                // lastOid is a clone so that advancing it never changes rootOid, which stays the
                // fixed boundary for IsRootOf on every reply.
                Oid lastOid = (Oid)rootOid.Clone();
                // Pdu 创建
                Pdu pdu = new Pdu(PduType.GetBulk);
                // With NonRepeaters 0 and MaxRepetitions 100, each request asks for up to 100
                // successors of the single varbind sent; the agent may return fewer.
                pdu.NonRepeaters = 0;
                pdu.MaxRepetitions = 100;
                // The loop ends when lastOid is cleared: by a varbind outside the root, a repeated
                // OID, a non-zero error status, or no reply.
                while (lastOid != null)
                {
                    // A zero RequestId is left as it is; a non-zero one goes up by one before each
                    // request, so each request in the walk carries its own id.
                    if (pdu.RequestId != 0)
                    {
                        pdu.RequestId += 1;
                    }
                    // The varbind list is cleared and refilled with only the last OID seen, so the
                    // next reply continues after that point instead of restarting from the root.
                    pdu.VbList.Clear();
                    pdu.VbList.Add(lastOid);
                    // The reply is cast to SnmpV2Packet to match the v2 version set on aparam; an
                    // exception from the request or the cast ends in the catch.
                    SnmpV2Packet result = (SnmpV2Packet)target.Request(pdu, aparam);
                    if (result != null)
                    {
                        if (result.Pdu.ErrorStatus == 0)
                        {
                            // Every varbind in the batch updates lastOid, so the last one
                            // processed decides: a new OID under the root continues the walk from
                            // there, and an outside or repeated one ends it. If the agent fills
                            // every reply, a 250-row column takes three requests: 100 rows, 100
                            // rows, then 50 rows plus varbinds past the root that end the loop.
                            foreach (Vb v in result.Pdu.VbList)
                            {
                                // IsRootOf tests whether the returned OID lies under the root,
                                // which keeps neighbouring subtrees out of the result.
                                if (rootOid.IsRootOf(v.Oid))
                                {
                                    // An OID that is already stored means the agent has nothing
                                    // further, so it clears lastOid.
                                    if (!htGetResult.ContainsKey(v.Oid.ToString()))
                                    {
                                        // Adding before advancing keeps dictionary keys unique,
                                        // and the clone gives the next request its own copy of the
                                        // OID to start from.
                                        htGetResult.Add(v.Oid.ToString(), v.Value.ToString());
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
                            // A non-zero error status ends the walk but keeps the entries already
                            // gathered from earlier replies.
                            lastOid = null;
                        }
                    }
                    else
                    {
                        lastOid = null;
                    }
                }
                // Closes the target once the loop ends; the result may hold entries from several
                // replies.
                target.Close();
                return htGetResult;
            }
            catch
            {
                // Any exception, including one after some replies were stored, discards the
                // partial result and returns null.
                return null;
            }
        }
        #endregion

        #region 根据打印机名称获取打印机IP的方法
        /// <summary>
        /// 根据打印机名称获取打印机IP的方法
        /// </summary>
        /// <param name="sPrinterName">打印机名称</param>
        /// <returns></returns>
        private static IPAddress getIPAddressByName(string sPrinterName)
        {
            // Reads the printer's DsSpooler subkey under HKLM. The printer name is pasted into the
            // key path as given, so it must match the spooler's registry key name exactly. The key
            // and its portName value must exist, because reg and the value are used without a null
            // check.
            Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Print\Printers\" + sPrinterName + "" + @"\DsSpooler");
            // portName is read as a multi-string value, and only its first entry is used; any
            // other ports the printer has are ignored.
            string[] sorts = (string[])reg.GetValue("portName");
            if (sorts[0] != "")
            {
                // Looks up that port under the Standard TCP/IP Port monitor; ports of other
                // monitors have no key there, so reg2 comes back null.
                Microsoft.Win32.RegistryKey reg2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Print\Monitors\Standard TCP/IP Port\Ports\" + sorts[0] + "");
                // A missing port key gives an empty host, which leads to the null return below.
                string sHostAddress = reg2 == null ? "" : (string)reg2.GetValue("HostName");

                // IPAddress.Parse accepts only an address literal, so a HostName holding a DNS
                // name throws FormatException, which nothing here catches.
                if (sHostAddress != "")
                    return IPAddress.Parse(sHostAddress);
            }

            // Returns null when the first port name or the HostName is empty, or the port is not
            // a Standard TCP/IP port.
            return null;
        }
        #endregion

        #region 获取打印机信息
        /// <summary>
        /// 获取打印机信息
        /// </summary>
        /// <param name="sPrinterName">打印机名称</param>
        public static void GetPrinterInfo(string sPrinterName)
        {
            // A printer whose IP cannot be found passes null on, and the IP overload then resets
            // PrinterInfo with no SNMP traffic.
            GetPrinterInfo(getIPAddressByName(sPrinterName));
        }
        /// <summary>
        /// 获取打印机信息
        /// </summary>
        /// <param name="ip">IP</param>
        public static void GetPrinterInfo(IPAddress ip)
        {
            // Both OID prefixes are read from Common.xml on every call; each is the root of one
            // walk below and also the text that keys are compared against.
            string strConfigName = XmlFileRead.FileXmlRead("Common.xml", "sysObjectID", "name", "oid_prefix");
            string strConfigName_Sn = XmlFileRead.FileXmlRead("Common.xml", "prtGeneralSerialNumber", "name", "oid_prefix");

            // A null IP skips both walks, so dicInfo and dicInfo_Sn stay null and the fields keep
            // the reset values set next.
            Dictionary<string, string> dicInfo = ip == null ? null : getWalkValue(ip.ToString(), strConfigName);

            Dictionary<string, string> dicInfo_Sn = ip == null ? null : getWalkValue(ip.ToString(), strConfigName_Sn);
            // Resets the shared PrinterInfo before filling it, so values from an earlier printer
            // never remain after a failed query. FileNameFlag "0" is the value GetPrinterCounter
            // reads as "use the vendor name alone as the file name". Model is cleared here and
            // only GetPrinterCounter fills it.
            PrinterInfo.Vendor = "";
            PrinterInfo.Model = "";
            PrinterInfo.SerialNumber = "";
            PrinterInfo.IP = ip;
            PrinterInfo.FileNameFlag = "0";


            // An empty or null walk leaves Vendor empty and FileNameFlag "0", and
            // GetPrinterCounter builds its file name from those values.
            if (dicInfo != null && dicInfo.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in dicInfo)
                {
                    // Compares the key's first characters as text with the configured prefix, so
                    // the configured text must have the same dotted form that Oid.ToString
                    // produces. A key shorter than the prefix makes Substring throw, and nothing
                    // in this method catches it.
                    if (kvp.Key.ToString().Substring(0, strConfigName.Length) == strConfigName)
                    {
                        // Takes the seventh dot-separated part of the returned value:
                        // "1.3.6.1.4.1.12345.2.1" gives "12345". A value with fewer than seven
                        // parts throws IndexOutOfRangeException, which is not caught here. That
                        // part is the key for both Common.xml lookups that set Vendor and
                        // FileNameFlag.
                        string vendor = kvp.Value.Split('.')[6];
                        //设置厂商信息和工作表名
                        PrinterInfo.Vendor = XmlFileRead.FileXmlRead("Common.xml", vendor, "brand_oid", "brand_name");
                        //获取xml厂商信息的工作簿名内容
                        PrinterInfo.FileNameFlag = XmlFileRead.FileXmlRead("Common.xml", vendor, "brand_oid", "config_rule");
                        // Only the first matching entry is used, even if the walk returned
                        // several.
                        break;
                    }
                }
            }
            // The serial number is set only when its own walk returns data; otherwise it stays
            // empty from the reset above.
            if (dicInfo_Sn != null && dicInfo_Sn.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in dicInfo_Sn)
                {
                    if (kvp.Key.ToString().Substring(0, strConfigName_Sn.Length) == strConfigName_Sn)
                    {
                        // The value's text is stored as returned, with no trimming or parsing.
                        PrinterInfo.SerialNumber = kvp.Value.ToString();
                        break;
                    }
                }
            }
        }
        #endregion

        #region 获取打印机耗材信息
        /// <summary>
        /// 获取打印机耗材信息
        /// </summary>
        /// <param name="sPrinterName">打印机名称</param>
        public static PrinterSupplies GetPrinterSupplies(string sPrinterName)
        {
            // Resolves the IP from the printer name; a printer with no IP found yields a
            // PrinterSupplies with an empty list.
            return GetPrinterSupplies(getIPAddressByName(sPrinterName));
        }
        /// <summary>
        /// 获取打印机耗材信息
        /// </summary>
        /// <param name="ip">IP</param>
        public static PrinterSupplies GetPrinterSupplies(IPAddress ip)
        {
            // All supply OIDs come from Common.xml only, not from a vendor file, unlike the
            // counters.
            string xmlName = "Common.xml";
            string strConfigName = XmlFileRead.FileXmlRead(xmlName, "prtMarkerSuppliesEntry", "name", "oid_prefix");
            // One walk covers the whole supplies entry subtree, so every column of every supply
            // row comes back in one dictionary and is sorted into columns by prefix below.
            Dictionary<string, string> dicInfo = ip == null ? null : getWalkValue(ip.ToString(), strConfigName);
            // The list is created before the data check, so callers get an empty list, not null,
            // when the printer gives no data.
            PrinterSupplies ps = new PrinterSupplies();
            ps.suppliesList = new List<SuppliesInfo>();
            SuppliesInfo si;
            if (dicInfo != null && dicInfo.Count >= 1)
            {

                // These five column prefixes are looked up only when the walk returned data;
                // columns under the entry that match none of them are skipped.
                string type_oid = XmlFileRead.FileXmlRead(xmlName, "prtMarkerSuppliesType", "name", "oid_prefix");
                string color_oid = XmlFileRead.FileXmlRead(xmlName, "prtMarkerSuppliesColorantIndex", "name", "oid_prefix");
                string capacity_oid = XmlFileRead.FileXmlRead(xmlName, "prtMarkerSuppliesMaxCapacity", "name", "oid_prefix");
                string value_oid = XmlFileRead.FileXmlRead(xmlName, "prtMarkerSuppliesLevel", "name", "oid_prefix");
                string description_oid = XmlFileRead.FileXmlRead(xmlName, "prtMarkerSuppliesDescription", "name", "oid_prefix");
                // Each column has its own position counter, and the nth value seen in a column
                // goes to suppliesList[n]. With two supplies, the walk gives type row 1, type row
                // 2, then colour row 1, colour row 2, and so on, so both columns fill items 0 and
                // 1. Rows pair up by position, not by the index at the end of the key.
                int p = 0; int c = 0; int mc = 0; int cv = 0; int des = 0;
                foreach (KeyValuePair<string, string> kvp in dicInfo)
                {
                    // The else-if chain tests the prefixes in a fixed order and the first textual
                    // match wins; each test uses Substring, so a key shorter than any prefix it
                    // reaches throws.
                    if (kvp.Key.ToString().Substring(0, type_oid.Length) == type_oid)
                    {
                        // Grows the list by one item when this column is the first to reach
                        // position p, so columns that return more rows than others add extra
                        // items.
                        if (ps.suppliesList == null || ps.suppliesList.Count < p + 1)
                        {
                            si = new SuppliesInfo();
                            ps.suppliesList.Add(si);
                        }

                        // int.Parse throws on non-numeric text, and the exception leaves this
                        // method because there is no catch here.
                        switch (int.Parse(kvp.Value))
                        {
                            case 1:
                                ps.suppliesList[p].Type = SuppliesType.Other;
                                break;
                            case 2:
                                ps.suppliesList[p].Type = SuppliesType.Unknown;
                                break;
                            case 3:
                                ps.suppliesList[p].Type = SuppliesType.Toner;
                                break;
                            case 4:
                                ps.suppliesList[p].Type = SuppliesType.Wastetoner;
                                break;
                            case 5:
                                ps.suppliesList[p].Type = SuppliesType.Ink;
                                break;
                            case 6:
                                ps.suppliesList[p].Type = SuppliesType.Inkcartridge;
                                break;
                            case 7:
                                ps.suppliesList[p].Type = SuppliesType.Inkribbon;
                                break;
                            case 8:
                                ps.suppliesList[p].Type = SuppliesType.Wastewink;
                                break;
                            case 9:
                                ps.suppliesList[p].Type = SuppliesType.Opc;
                                break;
                            case 10:
                                ps.suppliesList[p].Type = SuppliesType.Developer;
                                break;
                            case 11:
                                ps.suppliesList[p].Type = SuppliesType.Fuserober;
                                break;
                            case 12:
                                ps.suppliesList[p].Type = SuppliesType.Fuserobercleaning;
                                break;
                            case 13:
                                ps.suppliesList[p].Type = SuppliesType.Wasteworp;
                                break;
                            case 14:
                                ps.suppliesList[p].Type = SuppliesType.Fuser;
                                break;
                            case 15:
                                ps.suppliesList[p].Type = SuppliesType.Coronadriver;
                                break;
                            case 16:
                                ps.suppliesList[p].Type = SuppliesType.Drum;
                                break;
                            case 17:
                                ps.suppliesList[p].Type = SuppliesType.Fuserglazingroler;
                                break;
                            case 18:
                                ps.suppliesList[p].Type = SuppliesType.Fuserglazingrole;
                                break;
                            case 19:
                                ps.suppliesList[p].Type = SuppliesType.Waterbath;
                                break;
                            case 20:
                                ps.suppliesList[p].Type = SuppliesType.Cleanroler;
                                break;
                            case 21:
                                ps.suppliesList[p].Type = SuppliesType.Cleanribbon;
                                break;
                            case 22:
                                ps.suppliesList[p].Type = SuppliesType.Cleanpad;
                                break;
                            case 23:
                                ps.suppliesList[p].Type = SuppliesType.Paper;
                                break;
                            case 24:
                                ps.suppliesList[p].Type = SuppliesType.Transentbelt;
                                break;
                            case 25:
                                ps.suppliesList[p].Type = SuppliesType.Wastetransentbelt;
                                break;
                            case 26:
                                ps.suppliesList[p].Type = SuppliesType.OPCDrive;
                                break;
                            case 27:
                                ps.suppliesList[p].Type = SuppliesType.Black;
                                break;
                            case 28:
                                ps.suppliesList[p].Type = SuppliesType.Cyan;
                                break;
                            case 29:
                                ps.suppliesList[p].Type = SuppliesType.Magenta;
                                break;
                            case 30:
                                ps.suppliesList[p].Type = SuppliesType.Yellow;
                                break;
                            case 31:
                                ps.suppliesList[p].Type = SuppliesType.TonerCartridge;
                                break;
                            case 32:
                                ps.suppliesList[p].Type = SuppliesType.FuserCleaner;
                                break;
                            case 33:
                                ps.suppliesList[p].Type = SuppliesType.Bindingsupplies;
                                break;
                            case 34:
                                ps.suppliesList[p].Type = SuppliesType.Bookletzon;
                                break;
                            // Any number outside 1 to 34 becomes Unknown, the same member that
                            // code 2 sets.
                            default:
                                //未知
                                ps.suppliesList[p].Type = SuppliesType.Unknown;
                                break;


                        }
                        // Advances only this column's position; the other columns keep their own
                        // counters.
                        p++;
                    }
                    else if (kvp.Key.ToString().Substring(0, color_oid.Length) == color_oid)
                    {
                        if (ps.suppliesList == null || ps.suppliesList.Count < c + 1)
                        {
                            si = new SuppliesInfo();
                            ps.suppliesList.Add(si);
                        }
                        // Codes 1 to 4 map to Unknown, Black, Cyan and Magenta; every other
                        // number, including 0, gives Yellow.
                        switch (int.Parse(kvp.Value))
                        {
                            case 1:
                                ps.suppliesList[c].Color = ColorCode.Unknown;
                                break;
                            case 2:
                                ps.suppliesList[c].Color = ColorCode.Black;
                                break;
                            case 3:
                                ps.suppliesList[c].Color = ColorCode.Cyan;
                                break;
                            case 4:
                                ps.suppliesList[c].Color = ColorCode.Magenta;
                                break;
                            default:
                                ps.suppliesList[c].Color = ColorCode.Yellow;
                                break;
                        }
                        c++;
                    }
                    else if (kvp.Key.ToString().Substring(0, capacity_oid.Length) == capacity_oid)
                    {
                        if (ps.suppliesList == null || ps.suppliesList.Count < mc + 1)
                        {
                            si = new SuppliesInfo();
                            ps.suppliesList.Add(si);
                        }
                        // Stored as the raw number the agent returns; the percentage below divides
                        // by it only when it is positive.
                        ps.suppliesList[mc].MaxCapacity = int.Parse(kvp.Value);
                        mc++;
                    }
                    else if (kvp.Key.ToString().Substring(0, value_oid.Length) == value_oid)
                    {
                        if (ps.suppliesList == null || ps.suppliesList.Count < cv + 1)
                        {
                            si = new SuppliesInfo();
                            ps.suppliesList.Add(si);
                        }
                        // CurrentValue keeps the agent's number as is, which may be negative; such
                        // a value then shows as a negative percentage.
                        ps.suppliesList[cv].CurrentValue = int.Parse(kvp.Value);
                        cv++;
                    }
                    else if (kvp.Key.ToString().Substring(0, description_oid.Length) == description_oid)
                    {
                        if (ps.suppliesList == null || ps.suppliesList.Count < des + 1)
                        {
                            si = new SuppliesInfo();
                            ps.suppliesList.Add(si);
                        }
                        // The description text is copied unparsed.
                        ps.suppliesList[des].Description = kvp.Value;

                        des++;
                    }
                }
                // Runs over every item, including items that got only some columns. The ratio is
                // formatted with "0%", which multiplies by 100 and rounds: 45 of 100 gives "45%",
                // 2 of 3 gives "67%", and -3 of 100 gives "-3%".
                for (int i = 0; i < ps.suppliesList.Count; i++)
                {
                    if (ps.suppliesList[i].MaxCapacity > 0)
                    {
                        ps.suppliesList[i].Percentage = ((double)ps.suppliesList[i].CurrentValue / ps.suppliesList[i].MaxCapacity).ToString("0%");
                    }
                    else
                    {
                        // A MaxCapacity of 0 or below, or one never set for the item, gives "0%"
                        // and avoids dividing by zero.
                        ps.suppliesList[i].Percentage = "0%";
                    }

                }
            }

            return ps;
        }
        #endregion

        #region 获取打印机计数器
        /// <summary>
        /// 获取打印机计数器
        /// </summary>
        /// <param name="sPrinterName">打印机名称</param>
        public static PrinterCounter GetPrinterCounter(string sPrinterName)
        {
            // Passes an empty brand, so the file name comes from the detected vendor and model,
            // not from a caller override.
            return GetPrinterCounter(getIPAddressByName(sPrinterName), "");
        }
        /// <summary>
        /// 获取打印机计数器
        /// </summary>
        /// <param name="ip">IP</param>
        /// <param name="PrinterBrand">厂家</param>
        public static PrinterCounter GetPrinterCounter(IPAddress ip, string PrinterBrand = "")
        {
            // Refreshes PrinterInfo for this IP first, because the vendor file name below is built
            // from Vendor, Model and FileNameFlag. This also runs for a null IP, resetting
            // PrinterInfo before the early return.
            GetPrinterInfo(ip);
            // A null IP returns a PrinterCounter with its own initial values and sends no counter
            // queries.
            if (ip == null)
                return new PrinterCounter();

            // Starts from the vendor name; the branch below either keeps it or turns it into a
            // vendor-and-model name.
            string vendor = PrinterInfo.Vendor;

            // Decides the counter config file. With flag "0" and Vendor "Acme", the file becomes
            // "Acme.xml". With any other flag and a model of "X100", it becomes "Acme_X100.xml". A
            // non-empty PrinterBrand "Foo" replaces either and gives "Foo.xml". An empty Vendor
            // with flag "0" gives ".xml".
            if (PrinterInfo.FileNameFlag == "0")
            {
                vendor = PrinterInfo.Vendor;
            }
            else
            {
                vendor = PrinterInfo.Vendor + ".xml";
                //获取打印机型号信息
                string strConfigName_Model = XmlFileRead.FileXmlRead(vendor, "privateSysGeneralModel", "name", "oid_prefix");

                // The model OID comes from the vendor's own file, "<Vendor>.xml". This walk still
                // runs when PrinterBrand will later override the file name.
                Dictionary<string, string> dicInfo_Model = getWalkValue(ip.ToString(), strConfigName_Model);
                if (dicInfo_Model != null && dicInfo_Model.Count >= 1)
                {
                    foreach (KeyValuePair<string, string> kvp in dicInfo_Model)
                    {
                        // Takes only the first value of the model walk. If the walk returns
                        // nothing, Model stays empty from GetPrinterInfo's reset and the name
                        // becomes "<Vendor>_.xml".
                        PrinterInfo.Model = kvp.Value;
                        break;
                    }
                }
                // Overwrites the intermediate "<Vendor>.xml" value with the vendor-and-model base
                // name; ".xml" is appended once, further down.
                vendor = PrinterInfo.Vendor + "_" + PrinterInfo.Model;

            }
            //使用外部指定的打印机型
            if (!string.IsNullOrEmpty(PrinterBrand))
            {
                // The caller's brand wins over the detected name, so its value must be a file base
                // name without ".xml".
                vendor = PrinterBrand;
            }
            // Appended once here for every branch, which is why the branches above build base
            // names only.
            vendor = vendor + ".xml";


            //打印机总计数器
            PrinterCounter pc = new PrinterCounter();
            //获取总计数器的OID
            string toatl_oid = XmlFileRead.FileXmlRead(vendor, "privateSysTotalCount", "name", "oid_prefix");
            //打大幅数
            string toatlsa3_oid = XmlFileRead.FileXmlRead(vendor, "privateSysLargeSizeCount", "name", "oid_prefix");
            //双面
            string toatldup_oid = XmlFileRead.FileXmlRead(vendor, "privateSysDuplexCount", "name", "oid_prefix");
            //扫描
            string Scan_oid = XmlFileRead.FileXmlRead(vendor, "privateSysScanTotalCount", "name", "oid_prefix");
            // Each counter OID is looked up by name in the chosen vendor file. How XmlFileRead
            // reacts to a name the file lacks is not visible here; the SNMP helpers turn a failing
            // OID into null or an empty result.
            string blackCopyCounter_oid = XmlFileRead.FileXmlRead(vendor, "privateSysBlackCopyCount", "name", "oid_prefix");
            string allColorCopyCounter_oid = XmlFileRead.FileXmlRead(vendor, "privateSysAllColorCopyCount", "name", "oid_prefix");
            string singleColorCopyCounter_oid = XmlFileRead.FileXmlRead(vendor, "privateSysSingleColorCopyCount", "name", "oid_prefix");
            string twoColorCopyCounter_oid = XmlFileRead.FileXmlRead(vendor, "privateSysTwoColorCopyCount", "name", "oid_prefix");
            string blackPrintCounter_oid = XmlFileRead.FileXmlRead(vendor, "privateSysBlackPrintCount", "name", "oid_prefix");
            string allColorPrintCounter_oid = XmlFileRead.FileXmlRead(vendor, "privateSysAllColorPrintCount", "name", "oid_prefix");
            string singleColorPrintCounter_oid = XmlFileRead.FileXmlRead(vendor, "privateSysSingleColorPrintCount", "name", "oid_prefix");
            string twoColorPrintCounter_oid = XmlFileRead.FileXmlRead(vendor, "privateSysTwoColorPrintCount", "name", "oid_prefix");
            string scanColorPrintCounter_oid = XmlFileRead.FileXmlRead(vendor, "privateSysScanColorPrintCount", "name", "oid_prefix");
            string scanBlackPrintCounter_oid = XmlFileRead.FileXmlRead(vendor, "privateSysScanBlackPrintCount", "name", "oid_prefix");


            // 读取计数器
            Dictionary<string, string> dicInfo_Total = getWalkValue(ip.ToString(), toatl_oid);
            Dictionary<string, string> dicInfo_Large = getWalkValue(ip.ToString(), toatlsa3_oid);
            Dictionary<string, string> dicInfo_Duplex = getWalkValue(ip.ToString(), toatldup_oid);
            Dictionary<string, string> dicInfo_Scan = getWalkValue(ip.ToString(), Scan_oid);
            // The first four counters are walks of a subtree, and these ten are single v1 GETs of
            // exact OIDs. With v1 an absent OID normally comes back with a non-zero error status,
            // which leaves that dictionary empty and its counter unread.
            Dictionary<string, string> blackCopyCounter = getOIDValue(ip.ToString(), blackCopyCounter_oid);
            Dictionary<string, string> allColorCopyCounter = getOIDValue(ip.ToString(), allColorCopyCounter_oid);
            Dictionary<string, string> singleColorCopyCounter = getOIDValue(ip.ToString(), singleColorCopyCounter_oid);
            Dictionary<string, string> twoColorCopyCounter = getOIDValue(ip.ToString(), twoColorCopyCounter_oid);
            Dictionary<string, string> blackPrintCounter = getOIDValue(ip.ToString(), blackPrintCounter_oid);
            Dictionary<string, string> allColorPrintCounter = getOIDValue(ip.ToString(), allColorPrintCounter_oid);
            Dictionary<string, string> singleColorPrintCounter = getOIDValue(ip.ToString(), singleColorPrintCounter_oid);
            Dictionary<string, string> twoColorPrintCounter = getOIDValue(ip.ToString(), twoColorPrintCounter_oid);
            Dictionary<string, string> scanColorPrintCounter = getOIDValue(ip.ToString(), scanColorPrintCounter_oid);
            Dictionary<string, string> scanBlackPrintCounter = getOIDValue(ip.ToString(), scanBlackPrintCounter_oid);

            #region 解析count计数器
            // Each block takes the first entry of its dictionary and stops; null or empty leaves
            // the counter at whatever PrinterCounter started with.
            if (dicInfo_Total != null && dicInfo_Total.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in dicInfo_Total)
                {
                    // int.Parse throws on text that is not a whole number or that exceeds the int
                    // range, and this method does not catch it.
                    pc.TotalCounter = int.Parse(kvp.Value);
                    break;
                }
            }
            if (dicInfo_Large != null && dicInfo_Large.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in dicInfo_Large)
                {
                    pc.LargeSize = int.Parse(kvp.Value);
                    break;
                }
            }
            if (dicInfo_Duplex != null && dicInfo_Duplex.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in dicInfo_Duplex)
                {
                    pc.DuplexCounter = int.Parse(kvp.Value);
                    break;
                }
            }
            if (dicInfo_Scan != null && dicInfo_Scan.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in dicInfo_Scan)
                {
                    pc.ScanCounter = int.Parse(kvp.Value);
                    break;
                }
            }
            // The ten GET results follow the same first-value pattern; each dictionary holds at
            // most the one requested OID.
            if (blackCopyCounter != null && blackCopyCounter.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in blackCopyCounter)
                {
                    pc.BlackCopyCounter = int.Parse(kvp.Value);
                    break;
                }
            }
            if (allColorCopyCounter != null && allColorCopyCounter.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in allColorCopyCounter)
                {
                    pc.AllColorCopyCounter = int.Parse(kvp.Value);
                    break;
                }
            }
            if (singleColorCopyCounter != null && singleColorCopyCounter.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in singleColorCopyCounter)
                {
                    pc.SingleColorCopyCounter = int.Parse(kvp.Value);
                    break;
                }
            }
            if (twoColorCopyCounter != null && twoColorCopyCounter.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in twoColorCopyCounter)
                {
                    pc.TwoColorCopyCounter = int.Parse(kvp.Value);
                    break;
                }
            }
            if (blackPrintCounter != null && blackPrintCounter.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in blackPrintCounter)
                {
                    pc.BlackPrintCounter = int.Parse(kvp.Value);
                    break;
                }
            }
            if (allColorPrintCounter != null && allColorPrintCounter.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in allColorPrintCounter)
                {
                    pc.AllColorPrintCounter = int.Parse(kvp.Value);
                    break;
                }
            }
            if (singleColorPrintCounter != null && singleColorPrintCounter.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in singleColorPrintCounter)
                {
                    pc.SingleColorPrintCounter = int.Parse(kvp.Value);
                    break;
                }
            }
            if (twoColorPrintCounter != null && twoColorPrintCounter.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in twoColorPrintCounter)
                {
                    pc.TwoColorPrintCounter = int.Parse(kvp.Value);
                    break;
                }
            }

            if (scanColorPrintCounter != null && scanColorPrintCounter.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in scanColorPrintCounter)
                {
                    pc.ScanColorPrintCounter = int.Parse(kvp.Value);
                    break;
                }
            }

            if (scanBlackPrintCounter != null && scanBlackPrintCounter.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in scanBlackPrintCounter)
                {
                    pc.ScanBlackPrintCounter = int.Parse(kvp.Value);
                    break;
                }
            }





            #endregion

            #region 计算总数器

            // Local copies start at 0, so a counter left unread does not drop its default into the
            // sums below.
            int scanBlackPrintCounter1 = 0;
            int scanColorPrintCounter1 = 0;
            int blackCopyCounter1 = 0;
            int allColorCopyCounter1 = 0;
            int singleColorCopyCounter1 = 0;
            int twoColorCopyCounter1 = 0;
            int blackPrintCounter1 = 0;
            int allColorPrintCounter1 = 0;
            int singleColorPrintCounter1 = 0;
            int twoColorPrintCounter1 = 0;

            // A counter equal to -1 counts as 0, and any other value, including 0, is used as it
            // is. With BlackCopy 100, AllColorCopy -1, SingleColorCopy 5 and TwoColorCopy 0, the
            // copy total comes to 105.
            if (pc.ScanBlackPrintCounter != -1)
                scanBlackPrintCounter1 = pc.ScanBlackPrintCounter;
            if (pc.ScanColorPrintCounter != -1)
                scanColorPrintCounter1 = pc.ScanColorPrintCounter;
            if (pc.BlackCopyCounter != -1)
                blackCopyCounter1 = pc.BlackCopyCounter;
            if (pc.AllColorCopyCounter != -1)
                allColorCopyCounter1 = pc.AllColorCopyCounter;
            if (pc.SingleColorCopyCounter != -1)
                singleColorCopyCounter1 = pc.SingleColorCopyCounter;
            if (pc.TwoColorCopyCounter != -1)
                twoColorCopyCounter1 = pc.TwoColorCopyCounter;
            if (pc.BlackPrintCounter != -1)
                blackPrintCounter1 = pc.BlackPrintCounter;
            if (pc.AllColorPrintCounter != -1)
                allColorPrintCounter1 = pc.AllColorPrintCounter;
            if (pc.SingleColorPrintCounter != -1)
                singleColorPrintCounter1 = pc.SingleColorPrintCounter;
            if (pc.TwoColorPrintCounter != -1)
                twoColorPrintCounter1 = pc.TwoColorPrintCounter;

            //总扫描数
            pc.ScanPrintTotalCounter = scanBlackPrintCounter1 + scanColorPrintCounter1;
            //总复印数
            pc.CopyTotalCounter = blackCopyCounter1 + allColorCopyCounter1 + singleColorCopyCounter1 + twoColorCopyCounter1;
            //总打印数
            pc.PrintTotalCounter = blackPrintCounter1 + allColorPrintCounter1 + singleColorPrintCounter1 + twoColorPrintCounter1;
            //总彩色打印数
            pc.ColorTotalCounter = scanColorPrintCounter1 + allColorCopyCounter1 + singleColorCopyCounter1 + twoColorCopyCounter1
                + allColorPrintCounter1 + singleColorPrintCounter1 + twoColorPrintCounter1;
            //总黑白打印数
            pc.BlackTotalCounter = scanBlackPrintCounter1 + blackCopyCounter1 + blackPrintCounter1;
            #endregion

            // The totals use only the ten GET counters. With scan black 10, scan colour 4, black
            // copy 100, colour copies 5 in total, black prints 200 and colour prints 30 in total,
            // ColorTotal is 4+5+30=39 and BlackTotal is 10+100+200=310. TotalCounter, LargeSize,
            // DuplexCounter and ScanCounter are returned as read and are not part of these sums.
            return pc;
        }

        #endregion

        #region 获取打印机状态

        /// <summary>
        /// 获取打印机状态
        /// </summary>
        /// <param name="sPrinterName">打印机名称</param>
        /// <returns></returns>
        public static GARVAREN_PrinterStatus GetPrinterStatus(string sPrinterName)
        {
            // A printer whose IP cannot be found reaches the IP overload as null and returns
            // UnKnown.
            return GetPrinterStatus(getIPAddressByName(sPrinterName));
        }
        /// <summary>
        /// 获取打印机状态
        /// </summary>
        /// <param name="ip">打印机IP地址</param>
        public static GARVAREN_PrinterStatus GetPrinterStatus(IPAddress ip)
        {
            // The status OID comes from Common.xml only; no vendor file is used for status.
            string strConfigName = "Common.xml";

            string printerStatus_oid = XmlFileRead.FileXmlRead(strConfigName, "hrPrinterStatus", "name", "oid_prefix");

            // A walk rather than a GET, because the status sits under a table column whose row
            // index is not known in advance.
            Dictionary<string, string> dicInfo = ip == null ? null : getWalkValue(ip.ToString(), printerStatus_oid);

            string sKey = "";

            // Takes the first row's value only; a printer that reports several printer rows is
            // judged by the first one walked.
            if (dicInfo != null && dicInfo.Count >= 1)
            {
                foreach (string kvp in dicInfo.Values)
                {
                    sKey = kvp;
                    break;
                }
            }
            else
            {
                // No data, including a null IP, becomes "0", which the switch maps to UnKnown.
                sKey = "0";
            }
            // Maps 1 to Other, 2 to Unknown, 3 to Idle, 4 to Printing and 5 to WarmupIdle; 0 and
            // every other number give UnKnown, a different member from Unknown. Non-numeric text
            // makes int.Parse throw out of the method.
            switch (int.Parse(sKey))
            {
                case 0:
                    return GARVAREN_PrinterStatus.UnKnown;
                case 1:
                    return GARVAREN_PrinterStatus.Other;
                case 2:
                    return GARVAREN_PrinterStatus.Unknown;
                case 3:
                    return GARVAREN_PrinterStatus.Idle;
                case 4:
                    return GARVAREN_PrinterStatus.Printing;
                case 5:
                    return GARVAREN_PrinterStatus.WarmupIdle;
                default:
                    return GARVAREN_PrinterStatus.UnKnown;
            }
        }

        #endregion

        #region 获取设备状态

        /// <summary>
        /// 获取设备状态
        /// </summary>
        /// <param name="sPrinterName">打印机名称</param>
        /// <returns></returns>
        public static GARVAREN_DeviceStatus GetDeviceStatus(string sPrinterName)
        {
            // Same name-to-IP path as the other queries; no IP found leads to UnKnown.
            return GetDeviceStatus(getIPAddressByName(sPrinterName));
        }
        /// <summary>
        /// 获取设备状态
        /// </summary>
        /// <param name="ip">打印机IP地址</param>
        public static GARVAREN_DeviceStatus GetDeviceStatus(IPAddress ip)
        {
            string strConfigName = "Common.xml";

            // Two columns of the same device table are walked: one holding each device's status
            // and one holding each device's type, matched up by row index below.
            string deviceStatus_oid = XmlFileRead.FileXmlRead(strConfigName, "hrDeviceStatus", "name", "oid_prefix");

            string deviceType_oid = XmlFileRead.FileXmlRead(strConfigName, "hrDeviceType", "name", "oid_prefix");

            // A null IP skips both walks, and the null dictionaries send the method down the "0"
            // path.
            Dictionary<string, string> diccontent = ip == null ? null : getWalkValue(ip.ToString(), deviceStatus_oid);
            Dictionary<string, string> dicInfo = ip == null ? null : getWalkValue(ip.ToString(), deviceType_oid);

            // "0" is the fallback result whenever no printer row is found or no status row matches
            // it.
            string sKey = "0";

            string sOid = "";

            // Both walks must return data; if either is empty or null, the device table is not
            // searched at all.
            if (diccontent != null && diccontent.Count >= 1 && dicInfo != null && dicInfo.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in dicInfo)
                {
                    // Contains is a substring test on the value's text, so a row counts as a
                    // printer when its type text includes the configured printer type OID text.
                    // The config lookup is repeated on each row until a match is found.
                    if (kvp.Value.Contains(XmlFileRead.FileXmlRead(strConfigName, "hrDevicePrinter", "name", "oid_prefix")))
                    {
                        // Keeps the twelfth dot-separated part of the key as the row index: a
                        // twelve-part key ending in ".7" gives "7". This assumes the column OID
                        // has eleven parts; shorter keys throw IndexOutOfRangeException.
                        sOid = kvp.Key.Split('.')[11];
                        break;
                    }
                }
                // Searches the status column for the same row index. There is no break, so if
                // several keys share that part, the last one walked wins. If no printer row was
                // found, sOid stays empty and nothing matches.
                foreach (KeyValuePair<string, string> kvp in diccontent)
                {
                    //dicInfo对应的通过最后下标获取当前设备OID
                    if (kvp.Key.Split('.')[11] == sOid)
                    {
                        sKey = kvp.Value;
                    }
                }
            }
            else
            {
                // Repeats the initial "0" so that the missing-data path visibly leads to UnKnown.
                sKey = "0";
            }

            // hrDeviceStatus: unknown(1), running(2), warning(3), testing(4), down(5). 0 and values
            // outside 1 to 5 give UnKnown. Value 1 gives Unknow, a separate member.
            switch (int.Parse(sKey))
            {
                case 0:
                    return GARVAREN_DeviceStatus.UnKnown;
                case 1:
                    return GARVAREN_DeviceStatus.Unknow;
                case 2:
                    return GARVAREN_DeviceStatus.Running;
                case 3:
                    return GARVAREN_DeviceStatus.Warning;
                case 4:
                    return GARVAREN_DeviceStatus.Testing;
                case 5:
                    return GARVAREN_DeviceStatus.Down;
                default:
                    return GARVAREN_DeviceStatus.UnKnown;
            }
        }

        #endregion


        #region 获取警告状态

        /// <summary>
        /// 获取警告状态
        /// </summary>
        /// <param name="sPrinterName">打印机名称</param>
        /// <returns></returns>
        public static List<GARVAREN_AlertStatus> GetAlertStatus(string sPrinterName)
        {
            // No IP found gives a null IP and a list holding only UnKnown.
            return GetAlertStatus(getIPAddressByName(sPrinterName));
        }
        /// <summary>
        /// 获取警告状态
        /// </summary>
        /// <param name="ip">IP</param>
        public static List<GARVAREN_AlertStatus> GetAlertStatus(IPAddress ip)
        {
            string strConfigName = "Common.xml";

            // The alert code column comes from Common.xml; every row it returns becomes one entry
            // in the list.
            string AlertStatus_oid = XmlFileRead.FileXmlRead(strConfigName, "prtAlertCode", "name", "oid_prefix");

            // A walk, because the alert table can hold any number of rows, including none.
            Dictionary<string, string> dicInfo = ip == null ? null : getWalkValue(ip.ToString(), AlertStatus_oid);

            List<GARVAREN_AlertStatus> lstGARVARENAlertStatus = new List<GARVAREN_AlertStatus>();

            string sKey = "";

            // One list entry is added per returned row, in walk order, so repeated codes give
            // repeated entries.
            if (dicInfo != null && dicInfo.Count >= 1)
            {
                foreach (string kvp in dicInfo.Values)
                {
                    sKey = kvp;

                    // Each value is parsed on its own; a non-numeric value throws out of the
                    // method and discards the entries added so far.
                    switch (int.Parse(sKey))
                    {
                        case 1:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerOther);
                            break;
                        case 2:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerMaintenanceRequestd);
                            break;
                        case 3:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerAlmostEmpty);
                            break;
                        case 4:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerPaperPeel);
                            break;
                        case 5:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerCoveOpen);
                            break;
                        case 6:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerLocked);
                            break;
                        case 7:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerConfigurationChange);
                            break;
                        case 8:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerJam);
                            break;
                        case 9:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerShutdown);
                            break;
                        case 10:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerDelayed);
                            break;
                        case 11:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerLifeOver);
                            break;
                        case 12:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerPaperJam);
                            break;
                        case 13:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerInputMissing);
                            break;
                        case 14:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerOutputFull);
                            break;
                        case 15:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerInputEmpty);
                            break;
                        case 16:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerOverdue);
                            break;
                        case 17:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerAtLimit);
                            break;
                        case 18:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerMarginsSet);
                            break;
                        case 19:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerClosed);
                            break;
                        case 20:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerTrayMissing);
                            break;
                        case 21:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerTurnedOff);
                            break;
                        case 22:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerPaperLow);
                            break;
                        case 23:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerPaperEmpty);
                            break;
                        case 24:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerPaperjam);
                            break;
                        case 25:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerJamOutbin);
                            break;
                        case 26:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerPaperFull);
                            break;
                        case 27:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerResourceAdded);
                            break;
                        case 28:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerPaperFeederMispick);
                            break;
                        case 29:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerMediaOutputError);
                            break;
                        case 30:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerMediaInputError);
                            break;
                        case 31:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerBufferOverflow);
                            break;
                        case 32:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerInputOverflow);
                            break;
                        case 33:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerMotorFailure);
                            break;
                        case 34:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerMarkerFillFluidLow);
                            break;
                        case 35:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerMarkerFillFluidEmpty);
                            break;
                        case 36:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerMarkerWasteBufferFull);
                            break;
                        case 37:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerTimingFailure);
                            break;
                        case 38:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerInputTrayOpen);
                            break;
                        case 501:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerUnknownMediaSKU);
                            break;
                        case 502:
                            // Code 502 adds PaperPickerPaperPeel, the same member as code 4, so
                            // the two codes cannot be told apart in the result.
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerPaperPeel);
                            break;
                        case 503:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerPropertiesChanged);
                            break;
                        case 504:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerjammed);
                            break;
                        case 505:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerJammedOutput);
                            break;
                        case 506:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerMarkingFluidTankCloseOrMissing);
                            break;
                        case 507:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerJammed);
                            break;
                        case 801:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.FaceUp);
                            break;
                        case 802:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.FaceDown);
                            break;
                        case 803:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PrinterPageCountExceeded);
                            break;
                        case 804:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PrinterPMCountExceeded);
                            break;
                        case 805:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PrinterMaintenanceNeeded);
                            break;
                        case 806:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PrinterMeterLifePeriodEnded);
                            break;
                        case 807:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PrinterMediaTypeAdded);
                            break;
                        case 808:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PrinterDuplexModeRejected);
                            break;
                        case 809:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PrinterOutputMaximumexceeded);
                            break;
                        case 810:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PrinterOutputMaximumexceeded1);
                            break;
                        case 811:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PrinterArchiving);
                            break;
                        case 812:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PrinterArchivingState);
                            break;
                        case 813:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PrinterArchivingExpiration);
                            break;
                        case 901:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.HoldforPasswordTimeout);
                            break;
                        case 902:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.JobQuotaReached);
                            break;
                        case 903:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.AccountLimitReached);
                            break;
                        case 904:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.JobDataError);
                            break;
                        case 1001:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.JobStorage);
                            break;
                        case 1002:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.JobStorageFull);
                            break;
                        case 1003:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PrinterErrorRebootingOrShutingDown);
                            break;
                        case 1004:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.ScheduledReboot);
                            break;
                        case 1005:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.FaxManagerBusy);
                            break;
                        case 1101:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.Toner);
                            break;
                        case 1102:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.Fuser);
                            break;
                        case 1103:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.CoronaWires);
                            break;
                        case 1104:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.FuserOiler);
                            break;
                        case 1105:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.Photoconductor);
                            break;
                        case 1106:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.StapleOrFinSaddle);
                            break;
                        case 1107:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.FoldingUnit);
                            break;
                        case 1108:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.HoleDrill);
                            break;
                        case 1109:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.Transfer);
                            break;
                        case 1110:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.BufferMemory);
                            break;
                        case 1111:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.Cutter);
                            break;
                        case 1112:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.InputUnit);
                            break;
                        case 1113:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.Punch);
                            break;
                        case 1114:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.Imprinter);
                            break;
                        case 1115:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.RIP);
                            break;
                        case 1301:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.InterpreterResourceUnavailable);
                            break;
                        case 1302:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.HoldforSignatureTimeout);
                            break;
                        case 1303:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.JobCleanup);
                            break;
                        case 1501:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.Other);
                            break;
                        case 1502:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.Unknown);
                            break;
                        case 1503:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.IdleOnLine);
                            break;
                        case 1504:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.IdleOffLine);
                            break;
                        case 1505:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.Warmup);
                            break;
                        case 1506:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.Printing);
                            break;
                        case 1507:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.Jammed);
                            break;
                        case 1509:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PrinterNearLifeTime);
                            break;
                        case 1801:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.MediaPath);
                            break;
                        // Any code not listed, such as 1508, adds PaperPickerOther, the same
                        // member that code 1 adds.
                        default:
                            lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.PaperPickerOther);
                            break;
                    }
                }
            }
            else
            {
                // No data, including a null IP or a failed walk, gives a one-item list holding
                // UnKnown, so a returned list always has at least one entry.
                lstGARVARENAlertStatus.Add(GARVAREN_AlertStatus.UnKnown);
            }
            // The list keeps the walk order and may hold duplicates; it is not sorted or
            // deduplicated.
            return lstGARVARENAlertStatus;
        }

        #endregion
        #region 获取打印机纸盒信息
        /// <summary>
        /// Resolves the IP from the printer name; a printer with no IP found gives an empty tray
        /// list.
        /// </summary>
        public static List<PaperTray> GetPaperTray(string sPrinterName)
        {
            return GetPaperTray(getIPAddressByName(sPrinterName));
        }
        /// <summary>
        /// Walks four input-table columns one at a time and pairs their rows by position into
        /// PaperTray items. Unlike the supplies method, each column needs its own walk here, and
        /// values are stored without any percentage.
        /// </summary>
        public static List<PaperTray> GetPaperTray(IPAddress ip)
        {
            string xmlName = "Common.xml";
            List<PaperTray> lstPage = new List<PaperTray>();
            // Returns before reading any config or sending any request, so a null IP costs nothing
            // and gives an empty list, not null.
            if (ip == null)
                return lstPage;

            // The four column prefixes come from Common.xml; each is the root of one walk below.
            string trayName = XmlFileRead.FileXmlRead(xmlName, "prtInputName", "name", "oid_prefix");
            string mediaName = XmlFileRead.FileXmlRead(xmlName, "prtInputMediaName", "name", "oid_prefix");
            string maxCapacity = XmlFileRead.FileXmlRead(xmlName, "prtInputMaxCapacity", "name", "oid_prefix");
            string currentLevel = XmlFileRead.FileXmlRead(xmlName, "prtInputCurrentLevel", "name", "oid_prefix");


            // Four separate walks of the same agent; any of them may come back null or empty
            // without affecting the others.
            Dictionary<string, string> dicInfo_trayName = getWalkValue(ip.ToString(), trayName);

            Dictionary<string, string> dicInfo_mediaName = getWalkValue(ip.ToString(), mediaName);
            Dictionary<string, string> dicInfo_maxCapacity = getWalkValue(ip.ToString(), maxCapacity);
            Dictionary<string, string> dicInfo_currentLevel = getWalkValue(ip.ToString(), currentLevel);
            int tray = 0;
            int media = 0;
            int capacity = 0;
            int value = 0;
            // The nth value of each column goes to lstPage[n]. With three tray names but only two
            // media names, the third tray keeps a default MediaName. Rows are matched by order in
            // the walk, not by the index at the end of each key.
            if (dicInfo_trayName != null && dicInfo_trayName.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in dicInfo_trayName)
                {
                    // A column that returns more rows than those before it adds new trays, which
                    // then lack the earlier columns' fields.
                    if (lstPage == null || lstPage.Count < tray + 1)
                    {
                        PaperTray pt = new PaperTray();
                        lstPage.Add(pt);
                    }
                    lstPage[tray].TrayName = kvp.Value;
                    tray++;
                }
            }
            if (dicInfo_mediaName != null && dicInfo_mediaName.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in dicInfo_mediaName)
                {
                    if (lstPage == null || lstPage.Count < media + 1)
                    {
                        PaperTray pt = new PaperTray();
                        lstPage.Add(pt);
                    }
                    lstPage[media].MediaName = kvp.Value;
                    media++;
                }
            }
            if (dicInfo_maxCapacity != null && dicInfo_maxCapacity.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in dicInfo_maxCapacity)
                {
                    if (lstPage == null || lstPage.Count < capacity + 1)
                    {
                        PaperTray pt = new PaperTray();
                        lstPage.Add(pt);
                    }
                    // int.Parse keeps negative codes from the agent as they are and throws on
                    // non-numeric text, which is not caught here.
                    lstPage[capacity].MaxCapacity = int.Parse(kvp.Value);
                    capacity++;
                }
            }
            if (dicInfo_currentLevel != null && dicInfo_currentLevel.Count >= 1)
            {
                foreach (KeyValuePair<string, string> kvp in dicInfo_currentLevel)
                {
                    if (lstPage == null || lstPage.Count < value + 1)
                    {
                        PaperTray pt = new PaperTray();
                        lstPage.Add(pt);
                    }
                    // Level is stored raw, with no link to MaxCapacity; callers work out any ratio
                    // themselves.
                    lstPage[value].Level = int.Parse(kvp.Value);
                    value++;
                }
            }

            // The list grows to the longest column's row count and is empty when all four walks
            // return nothing.
            return lstPage;
        }
        #endregion
    }

}
