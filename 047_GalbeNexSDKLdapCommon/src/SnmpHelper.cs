/*
 * Reads print-job and printer-state values from a network printer over SNMP, using the "public"
 * community on UDP port 161. getOIDValue does single v1 GETs, and getWalkValue walks a subtree
 * with v2 GETBULK, falling back to a v1 GETNEXT walk when the bulk walk throws. The job getters
 * add ".151" and the job number to a job-table column OID. Several of those columns return an
 * index rather than text, and GetXcmGenCodeIndexedStringData resolves that index through a second
 * GET on the indexed-string table. Counts come back as integers, with -1 or an empty dictionary
 * when nothing usable arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using SnmpSharpNet;
using System.Text;
using CSR.Logs;
namespace GalbeNex.SDK.Ldap.Common
{
    /// <summary>
    /// Stateless helper: every member is static, and each call opens and disposes its own UDP
    /// target, so calls share no state and need no order.
    /// </summary>
    public class SnmpHelper
    {
        #region SNMP

        /// <summary>
        /// Job-table column roots, public so callers can match trap OIDs against them. A job row is
        /// addressed by appending ".151" and the job number, as the getters below do.
        /// </summary>
        public const string xcmJobIdentifierOnSystem    = "1.3.6.1.4.1.253.8.59.6.1.1.1";    // 作业ID
        public const string xcmJobOwner                 = "1.3.6.1.4.1.253.8.59.16.1.1.2";   // 所有者
        public const string xcmJobName                  = "1.3.6.1.4.1.253.8.59.6.1.1.5";    // 作业名称
        public const string xcmJobImpsByApplication     = "1.3.6.1.4.1.253.8.59.10.1.1.7";   // 打印机获取的作业页数
        public const string xcmJobPagesCompleted        = "1.3.6.1.4.1.253.8.59.16.1.1.5";   // 实际使用打印机的作业页数
        public const string xcmJobMediaSheetsCompleted  = "1.3.6.1.4.1.253.8.59.16.1.1.6";   // 实际出纸张数
        public const string xcmMediaConsumedName        = "1.3.6.1.4.1.253.8.59.17.1.1.4";   // 作业打印所用纸张尺寸
        public const string xcmMediaConsumedSheetCount  = "1.3.6.1.4.1.253.8.59.17.1.1.5";   // 作业打印所用纸张数量
        public const string xcmJobImpsByMediumSizeMediumSize = "1.3.6.1.4.1.253.8.59.21.1.1.3"; // 作业页数 --纸张尺寸
        public const string xcmJobImpsByMediumSizeCountType  = "1.3.6.1.4.1.253.8.59.21.1.1.4"; // 作业页数 --颜色
        public const string xcmJobImpsByMediumSizeCount      = "1.3.6.1.4.1.253.8.59.21.1.1.5"; // 作业页数

        /// <summary>
        /// Root of the indexed-string table that GetXcmGenCodeIndexedStringData reads. The row
        /// suffix "3" is tried first and ".106" second.
        /// </summary>
        protected const string xcmGenCodeIndexedStringData  = "1.3.6.1.4.1.253.8.51.5.1.1.4";   // 静默获取字段
        protected const string xcmGenCodeIndexedStringDataEndCode = "3";                        // 作业名称行尾标记

        /// <summary>
        /// Standard Printer-MIB alert-code and Host-Resources printer-status columns, both walked
        /// by GetIsPowerSaver.
        /// </summary>
        protected const string prtAlertCode = "1.3.6.1.2.1.43.18.1.1.7";                        // 打印机消息获取
        protected const string hrPrinterStatus = "1.3.6.1.2.1.25.3.5.1.1";                      // 打印机状态获取


        /// <summary>
        /// Does one SNMPv1 GET for a single OID. It returns an OID-to-text map, which is empty when
        /// there is no reply or the agent reports an error status. It returns null when anything
        /// throws, so callers can tell a failure (null) from an empty answer.
        /// </summary>
        public static Dictionary<string, string> getOIDValue(string host, string oid)
        {
            SnmpSharpNet.IpAddress ipaddr = new SnmpSharpNet.IpAddress(host);
            // Arguments are address, port 161, a 2000 ms timeout and one retry, so an unreachable
            // host costs a few seconds per call.
            UdpTarget target = new UdpTarget((System.Net.IPAddress)ipaddr, 161, 2000, 1);

            try
            {
                Dictionary<string, string> values = new Dictionary<string, string>();

                // SNMP community name    
                AgentParameters param = new AgentParameters(new OctetString("public"));
                // Set SNMP version to 1
                param.Version = SnmpVersion.Ver1;


                Pdu pdu = new Pdu(PduType.Get);
                pdu.VbList.Add(oid);
                // The cast assumes a v1 reply, which matches the Ver1 parameters set above.
                SnmpV1Packet result = (SnmpV1Packet)target.Request(pdu, param);

                if (result != null && result.Pdu.ErrorStatus == 0)
                {
                    for (int i = 0; i < result.Pdu.VbList.Count; ++i)
                    {
                        // Value.ToString() gives the textual form of whatever SNMP type came back,
                        // and callers parse numbers out of it.
                        values.Add(result.Pdu.VbList[i].Oid.ToString(), result.Pdu.VbList[i].Value.ToString());
                    }
                }

                return values;
            }
            catch
            {
                return null;
            }
            finally
            {
                // Runs on every path, including after the return value has been computed.
                target.Dispose();
                target.Close();
            }
        }


        /// <summary>
        /// Walks every OID under irootOid and returns a map from full OID string to value text. A
        /// null or empty root returns an empty map without any network traffic. Any exception
        /// during the bulk walk discards the partial results and repeats the walk with
        /// getWalkValueV1, whose null-on-failure result then reaches the caller.
        /// </summary>
        public static Dictionary<string, string> getWalkValue(string host, string irootOid)
        {
            if (string.IsNullOrEmpty(irootOid))
            {
                return new Dictionary<string, string>();
            }

            SnmpSharpNet.IpAddress ipaddr = new SnmpSharpNet.IpAddress(host);
            UdpTarget target = new UdpTarget((System.Net.IPAddress)ipaddr, 161, 2000, 1);

            try
            {
                Dictionary<string, string> values = new Dictionary<string, string>();

                // SNMP community name
                AgentParameters param = new AgentParameters(new OctetString("public"));
                // Set SNMP version to 2 (GETBULK)
                param.Version = SnmpVersion.Ver2;
                // Construct the root OID.
                Oid rootOid = new Oid(irootOid);
                // This OID will be changed after every — packet received.
                Oid lastOid = (Oid)rootOid.Clone();
                // Construct a SNMP request packet and give it the type code GETBULK.
                Pdu pdu = new Pdu(PduType.GetBulk);

                // We want no non-repeaters in the result.
                pdu.NonRepeaters = 0;
                // Max: 100 repetitions returned.
                pdu.MaxRepetitions = 100;

                // Loop until the complete sub-tree has been walked.
                while (lastOid != null)
                {
                    // When Pdu class is first constructed, RequestId is set to 0. Let
                    // the library set to a random value on the first send.
                    if (pdu.RequestId != 0)
                    {
                        pdu.RequestId += 1;
                    }

                    // Clear Varbind list.
                    pdu.VbList.Clear();
                    // Set next OID to be walked.
                    pdu.VbList.Add(lastOid);

                    SnmpV2Packet result = (SnmpV2Packet)target.Request(pdu, param);
                    // Check for packet null and SNMP error.
                    if (result != null && result.Pdu.ErrorStatus == 0)
                    {
                        // Kept so the check after the loop can tell whether this round added
                        // anything new.
                        Oid requestedOid = lastOid;
                        // Walk through the entire returned varbind list.
                        foreach (Vb v in result.Pdu.VbList)
                        {
                            // Check that retrieved Oid is “part” of requested OID
                            if (rootOid.IsRootOf(v.Oid))
                            {
                                // An OID already collected is skipped, so lastOid only moves to
                                // OIDs not yet seen and the walk keeps advancing.
                                if (!values.ContainsKey(v.Oid.ToString()))
                                {
                                    // Add varbind received
                                    values.Add(v.Oid.ToString(), v.Value.ToString());

                                    // Set up the variable binding list for the next request. Copy
                                    // the returned Oid value for the next iteration.
                                    lastOid = (Oid)v.Oid.Clone();
                                }
                            }
                            else
                            {
                                // Result Oid is not lexically bigger than one we
                                // request so we are at the end of the view subtree.
                                // Set lastOid to null end while loop.
                                lastOid = null;
                            }
                        }
                        // If no new in-subtree OID arrived, lastOid is still the same object that
                        // was requested. Asking again would return the same rows forever, so the
                        // walk stops.
                        if (ReferenceEquals(lastOid, requestedOid))
                        {
                            lastOid = null;
                        }
                    }
                    else
                    {
                        lastOid = null;
                    }

                }

                target.Dispose();
                target.Close();
                return values;
            }
            catch (Exception)
            {
                target.Dispose();
                target.Close();

                // A v1 GETNEXT walk is the retry path for agents where the GETBULK request fails
                // with an exception.
                return getWalkValueV1(host, irootOid);
            }
        }


        /// <summary>
        /// Uses the same walk logic as getWalkValue, but with one GETNEXT per round, which yields
        /// one varbind per request. It has no fallback of its own: any exception yields null.
        /// </summary>
        private static Dictionary<string, string> getWalkValueV1(string host, string irootOid)
        {
            SnmpSharpNet.IpAddress ipaddr = new SnmpSharpNet.IpAddress(host);
            UdpTarget target = new UdpTarget((System.Net.IPAddress)ipaddr, 161, 2000, 1);

            try
            {
                Dictionary<string, string> values = new Dictionary<string, string>();

                // 参数
                AgentParameters param = new AgentParameters(new OctetString("public"));
                param.Version = SnmpVersion.Ver1;
                // 根OID
                Oid rootOid = new Oid(irootOid);
                Oid lastOid = (Oid)rootOid.Clone();
                // get-next
                Pdu pdu = new Pdu(SnmpSharpNet.PduType.GetNext);

                // Loop until the complete sub-tree has been walked.
                while (lastOid != null)
                {
                    if (pdu.RequestId != 0)
                    {
                        pdu.RequestId += 1;
                    }

                    pdu.VbList.Clear();
                    pdu.VbList.Add(lastOid);

                    SnmpV1Packet result = (SnmpV1Packet)target.Request(pdu, param);
                    // Check for packet null and SNMP error.
                    if (result != null && result.Pdu.ErrorStatus == 0)
                    {
                        // Walk through the entire returned varbind list.
                        foreach (Vb v in result.Pdu.VbList)
                        {
                            // Check that retrieved Oid is “part” of requested OID
                            if (rootOid.IsRootOf(v.Oid))
                            {
                                if (!values.ContainsKey(v.Oid.ToString()))
                                {
                                    // Add varbind received
                                    values.Add(v.Oid.ToString(), v.Value.ToString());

                                    // Set up the variable binding list for the next request. Copy
                                    // the returned Oid value for the next iteration.
                                    lastOid = (Oid)v.Oid.Clone();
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
                        lastOid = null;
                    }
                }

                target.Close();
                return values;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                target.Close();
            }
        }

        /// <summary>
        /// Extracts the job part from a trap OID that contains the job-identifier column plus
        /// ".151". Example with trap "1.3.6.1.4.1.253.8.59.6.1.1.1.151.42": withCompletedId true
        /// returns ".151.42", false returns ".42". Any OID without that prefix returns null.
        /// </summary>
        public static string GetJobIdOnSystem(string oidFromTrap, bool withCompletedId = true)
        {
            string thisOid = xcmJobIdentifierOnSystem + ".151";

            if (!oidFromTrap.Contains(thisOid))
            {
                return null;
            }

            if (withCompletedId)
            {
                // Cutting at the base length assumes the trap OID begins with the column OID, not
                // merely contains it.
                return oidFromTrap.Substring(xcmJobIdentifierOnSystem.Length, oidFromTrap.Length - xcmJobIdentifierOnSystem.Length);
            }
            else
            {
                return oidFromTrap.Substring(thisOid.Length, oidFromTrap.Length - thisOid.Length);
            }
        }

        //获取作业owner
        public static string GetJobOwner(string host, string jobId)
        {
            //jobid：151.job号
            if (jobId.IndexOf(".151") != 0)
            {
                // A jobId not starting with ".151" gets it prepended, so ".42" becomes ".151.42",
                // while ".151.42" is used unchanged. Both forms come from GetJobIdOnSystem.
                jobId = ".151" + jobId;
            }

            // The owner column holds an index into the indexed-string table, not the name itself.
            Dictionary<string, string> dicValues = getOIDValue(host, xcmJobOwner + jobId);

            if (dicValues != null)
            {
                LogUtils.Debug(string.Format("【GetJobOwner】 {0}:{1}", dicValues.FirstOrDefault().Key, dicValues.FirstOrDefault().Value), true);

                // If the GET returned an empty map, FirstOrDefault yields a null Value, and the
                // lookup then returns null.
                return GetXcmGenCodeIndexedStringData(host, dicValues.FirstOrDefault().Value);
            }

            return null;
        }

        /// <summary>
        /// Turns loosely formatted hex text into bytes after normalizing it with CheakHexString.
        /// Example: "0x41,42" becomes "41 42", then "4142", then bytes 0x41 and 0x42.
        /// </summary>
        public static byte[] ToHexByteArray(string hexString)
        {
            hexString = CheakHexString(hexString);
            hexString = hexString.Replace(" ", "");
            // Length / 2 takes whole pairs only, so an odd trailing character is not converted.
            byte[] bytes = new byte[hexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return bytes;
        }
        /// <summary>
        /// Normalizes hex text into upper-case, space-separated two-digit groups. It trims, turns
        /// ASCII and full-width commas into spaces, strips "0x"/"0X", and deletes every character
        /// that is neither a hex digit nor whitespace.
        /// </summary>
        private static string CheakHexString(string strBuffHex)
        {
            //去除字符串头尾的空格  
            strBuffHex = strBuffHex.Trim();
            //将字符串中间的逗号等全部替换为空格  
            strBuffHex = strBuffHex.Replace(',', ' ');
            // This is the full-width comma, which is different from the ASCII comma on the
            // previous line.
            strBuffHex = strBuffHex.Replace('，', ' ');
            strBuffHex = strBuffHex.Replace("0x", "");
            strBuffHex = strBuffHex.Replace("0X", "");
            //去除串中全部非十六进制字符，并按两位拆分
            strBuffHex = Regex.Replace(Regex.Replace(strBuffHex, @"(?i)[^a-f\d\s]+", ""), @"\w{3,}",
                                    m => string.Join(" ", Regex.Split(m.Value, @"(?<=\G\w{2})(?!$)").Select(x => x.PadLeft(2, '0')).ToArray()));
            return strBuffHex.ToUpper();
        }
        /// <summary>
        /// Returns true only if, after removing spaces, CR and LF, every two-character slice parses
        /// as a base-16 byte. Any exception, including one from null input, yields false. An empty
        /// string has no slices and yields true.
        /// </summary>
        public static bool IsHexadecimal(string hexString)
        {
            try
            {
                hexString = hexString.Replace(" ", "").Replace("\r", "").Replace("\n", "");
                // An odd length gets a space appended so the loop still covers the final character
                // within a two-character slice.
                if (hexString.Length % 2 != 0)
                {
                    hexString += " ";
                }
                byte[] returnBytes = new byte[hexString.Length / 2];
                for (int i = 0; i < returnBytes.Length; i++)
                    returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
                return true;
            }
            catch
            {
                return false;
            }

        }
        //获取作业name
        /// <summary>
        /// 获取作业name
        /// </summary>
        /// <param name="host"></param>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public static string GetJobName(string host, string jobId)
        {
            //jobid：151.job号
            if (jobId.IndexOf(".151") != 0)
            {
                // Same ".151" prefixing rule as in GetJobOwner.
                jobId = ".151" + jobId;
            }

            Dictionary<string, string> dicValues = getOIDValue(host, xcmJobName + jobId);

            if (dicValues != null)
            {
                // The name column is first treated as an index into the string table.
                string jobName = GetXcmGenCodeIndexedStringData(host, dicValues.FirstOrDefault().Value);
                // When the lookup yields nothing, the raw column value is used as the name
                // instead. A null here means the GET returned an empty map.
                jobName = string.IsNullOrEmpty(jobName) ? dicValues.FirstOrDefault().Value : jobName;
                if (jobName == null)
                {
                    return null;
                }
                jobName = jobName.Trim();
                // Any trimmed name made only of an even number of hex digits, such as "BEEF", is
                // treated as hex-encoded bytes.
                if (IsHexadecimal(jobName))
                {
                    LogUtils.Debug("【GetJobName】 IsHexadecimal :" + jobName, true);
                    // The hex bytes are decoded as GB2312 text.
                    jobName = Encoding.GetEncoding("gb2312").GetString(ToHexByteArray(jobName));
                }
                LogUtils.Debug("【GetJobName】 作业名称:"+jobName, true);
                return jobName;
            }
            return null;
        }

        //获取作业实际打印页数
        public static int GetJobPagesCompleted(string host, string jobId)
        {
            //jobid：151.job号
            if (jobId.IndexOf(".151") != 0)
            {
                jobId = ".151" + jobId;
            }

            // Reads the pages-completed column for this job with a single GET.
            Dictionary<string, string> dicValues = getOIDValue(host, xcmJobPagesCompleted + jobId);

            if (dicValues != null)
            {
                int result = 0;
                // An empty map gives a null value, which makes TryParse fail, so the method falls
                // through to -1.
                if (int.TryParse(dicValues.FirstOrDefault().Value, out result))
                {
                    LogUtils.Debug(string.Format("【GetJobPagesCompleted】 共打印{0}页:", result), true);
                    return result;
                }
            }
            LogUtils.Debug("【GetJobPagesCompleted】 无法获取作业页数", true);
            // -1 marks "unknown" for a failed GET, an empty reply, or a non-integer value, so 0
            // stays a real count.
            return -1;
        }
        //获取作业实际出纸张数
        public static int GetJobMediaSheetsCompleted(string host, string jobId)
        {
            //jobid：151.job号
            if (jobId.IndexOf(".151") != 0)
            {
                jobId = ".151" + jobId;
            }

            // Same pattern as GetJobPagesCompleted, but on the sheets-completed column, and it
            // also returns -1 when the value is unknown.
            Dictionary<string, string> dicValues = getOIDValue(host, xcmJobMediaSheetsCompleted + jobId);

            if (dicValues != null)
            {
                int result = 0;
                if (int.TryParse(dicValues.FirstOrDefault().Value, out result))
                {
                    LogUtils.Debug(string.Format("【GetJobPagesCompleted】 共出纸{0}张:", result), true);
                    return result;
                }
            }
            LogUtils.Debug("【GetJobPagesCompleted】 无法获取作业出纸数", true);
            return -1;
        }

        //获取作业应用名称
        public static string GetJobApplication(string host, string jobId)
        {
            //jobid：151.job号
            if (jobId.IndexOf(".151") != 0)
            {
                jobId = ".151" + jobId;
            }

            // This column's value is an index, and it is resolved to text through the string
            // table.
            Dictionary<string, string> dicValues = getOIDValue(host, xcmJobImpsByApplication + jobId);

            if (dicValues != null)
            {
                return GetXcmGenCodeIndexedStringData(host, dicValues.FirstOrDefault().Value);
            }
            return null;
        }

        //获取作业实际打印纸张名称
        public static Dictionary<string, string> GetMediaConsumedName(string host, string jobId)
        {
            // Keys are full row OIDs from the walk. Values are resolved strings and can be null
            // when the lookup finds nothing.
            Dictionary<string, string> result = new Dictionary<string, string>();
            //jobid：151.job号
            if (jobId.IndexOf(".151") != 0)
            {
                jobId = ".151" + jobId;
            }

            // A null walk result (v1 fallback failure) is treated as no rows.
            Dictionary<string, string> dicValue = getWalkValue(host, xcmMediaConsumedName + jobId) ?? new Dictionary<string, string>();

            LogUtils.Debug("【GetMediaConsumedName】 获取纸张尺寸名称", true);
            foreach (var item in dicValue)
            {
                LogUtils.Debug(string.Format("{0} : {1}" , item.Key , item.Value), true);
                if (!result.ContainsKey(item.Key))
                {
                    // Each row costs one or two more GETs to resolve its index, so many rows mean
                    // many round trips.
                    result.Add(item.Key, GetXcmGenCodeIndexedStringData(host, item.Value));
                }
            }
            return result;
        }

        //获取作业实际打印纸张面数
        public static Dictionary<string, int> GetMediaConsumedSheetCount(string host, string jobId)
        {
            // Keys are full row OIDs, and rows whose value is not an integer are left out.
            Dictionary<string, int> result = new Dictionary<string, int>();
            //jobid：151.job号
            if (jobId.IndexOf(".151") != 0)
            {
                jobId = ".151" + jobId;
            }

            Dictionary<string, string> dicValue = getWalkValue(host, xcmMediaConsumedSheetCount + jobId) ?? new Dictionary<string, string>();

            LogUtils.Debug("【GetMediaConsumedSheetCount】 获取纸张数量", true);
            foreach (var item in dicValue)
            {
                LogUtils.Debug(string.Format("{0} : {1}", item.Key, item.Value), true);
                if (!result.ContainsKey(item.Key))
                {
                    int count = 0;
                    // A row that fails TryParse is skipped rather than stored as 0.
                    if (int.TryParse(item.Value,out count))
                    {
                        result.Add(item.Key, count);
                    }

                }
            }
            return result;
        }


        //作业页数 --纸张尺寸
        public static Dictionary<string, int> GetJobImpsByMediumSizeMediumSize(string host, string jobId)
        {
            // Keys here are only the last character of each row OID. For example, rows ending ".1"
            // and ".11" both map to "1".
            Dictionary<string, int> result = new Dictionary<string, int>();
            //jobid：151.job号
            if (jobId.IndexOf(".151") != 0)
            {
                jobId = ".151" + jobId;
            }

            Dictionary<string, string> dicValue = getWalkValue(host, xcmJobImpsByMediumSizeMediumSize + jobId) ?? new Dictionary<string, string>();

            LogUtils.Debug("【GetJobImpsByMediumSizeMediumSize】 获取纸张尺寸", true);
            foreach (var item in dicValue)
            {
                LogUtils.Debug(string.Format("{0} : {1}", item.Key, item.Value), true);
                // If two rows share a last character, the first whose value parses as an integer
                // is kept and later ones are ignored.
                string key = item.Key.Substring(item.Key.Length - 1, 1);
                if (!result.ContainsKey(key))
                {
                    int count = 0;
                    if (int.TryParse(item.Value, out count))
                    {
                        result.Add(key, count);
                    }

                }
            }
            return result;
        }
        //作业页数 --颜色
        public static Dictionary<string, int> GetJobImpsByMediumSizeCountType(string host, string jobId)
        {
            // Keys are full row OIDs, and only values that parse as integers are kept.
            Dictionary<string, int> result = new Dictionary<string, int>();
            //jobid：151.job号
            if (jobId.IndexOf(".151") != 0)
            {
                jobId = ".151" + jobId;
            }

            Dictionary<string, string> dicValue = getWalkValue(host, xcmJobImpsByMediumSizeCountType + jobId) ?? new Dictionary<string, string>();

            LogUtils.Debug("【GetJobImpsByMediumSizeCountType】 获取颜色", true);
            foreach (var item in dicValue)
            {
                LogUtils.Debug(string.Format("{0} : {1}", item.Key, item.Value), true);
                if (!result.ContainsKey(item.Key))
                {
                    int count = 0;
                    if (int.TryParse(item.Value, out count))
                    {
                        result.Add(item.Key, count);
                    }

                }
            }
            return result;
        }
        //作业页数
        public static Dictionary<string, int> GetJobImpsByMediumSizeCount(string host, string jobId)
        {
            // Keys are full row OIDs, and only values that parse as integers are kept.
            Dictionary<string, int> result = new Dictionary<string, int>();
            //jobid：151.job号
            if (jobId.IndexOf(".151") != 0)
            {
                jobId = ".151" + jobId;
            }

            Dictionary<string, string> dicValue = getWalkValue(host, xcmJobImpsByMediumSizeCount + jobId) ?? new Dictionary<string, string>();

            LogUtils.Debug("【GetJobImpsByMediumSizeCount】 获取纸张尺寸数量", true);
            foreach (var item in dicValue)
            {
                LogUtils.Debug(string.Format("{0} : {1}", item.Key, item.Value), true);
                if (!result.ContainsKey(item.Key))
                {
                    int count = 0;
                    if (int.TryParse(item.Value, out count))
                    {
                        result.Add(item.Key, count);
                    }

                }
            }
            return result;
        }
        //1023   A3
        //1024   A4
        //1025   A5
        //1044   B4
        //1045   B5
        //1046   B6
        //1084   B4
        //1085   B5
        //1086   B6
        public static string GetPageSizeByCode(int code)
        {
            // Codes not listed fall back to "A4". For example, 1085 gives "B5" and 9999 gives
            // "A4".
            switch (code)
            {
                case 1023:
                    return "A3";
                case 1024:
                    return "A4";
                case 1025:
                    return "A5";
                case 1044:
                    return "B4";
                case 1045:
                    return "B5";
                case 1046:
                    return "B6";
                case 1084:
                    return "B4";
                case 1085:
                    return "B5";
                case 1086:
                    return "B6";
                default:
                    return "A4";
            }
        }

        /// <summary>
        /// Walks two subtrees, the alert codes and the printer status, and combines them; both
        /// walks always run.
        /// </summary>
        public static bool GetIsPowerSaver(string host)
        {
            // Either walk can return null, and a null result is replaced with an empty map so the
            // checks below never dereference null.
            Dictionary<string, string> dic = getWalkValue(host, prtAlertCode) ?? new Dictionary<string, string>();

            Dictionary<string, string> dicHrv = getWalkValue(host, hrPrinterStatus) ?? new Dictionary<string, string>();

            int hrvValue = 0;

            // An empty status walk or a non-numeric value leaves hrvValue at 0.
            int.TryParse(dicHrv.FirstOrDefault().Value ,out hrvValue);

            // The result is true when any alert row has the value "23" or the first status value
            // is 3 or more. For example, status "5" alone gives true.
            return dic.ContainsValue("23") || hrvValue >= 3 ;
        }

        /// <summary>
        /// 静默调查字段获取
        /// </summary>
        /// <param name="host"></param>
        /// <param name="GenCodeIndex"></param>
        /// <returns></returns>
        public static string GetXcmGenCodeIndexedStringData(string host, string GenCodeIndex)
        {
            // Resolves an index, read from a job column, to the string stored in the
            // indexed-string table. A null or empty index returns null without any request.
            if (string.IsNullOrEmpty(GenCodeIndex))
            {
                return null;
            }

            // Dots at either end of the index are trimmed so the OID has no empty arcs. For
            // example, index ".7." produces root + ".151.7.3".
            string borderIntroductionOid = xcmGenCodeIndexedStringData + ".151." + GenCodeIndex.Trim('.') + "." + xcmGenCodeIndexedStringDataEndCode ;

            Dictionary<string, string> dicValues = getOIDValue(host, borderIntroductionOid);

            LogUtils.Debug("【GetXcmGenCodeIndexedStringData】 oid = "+ borderIntroductionOid, true);
            // A null result (exception) and an empty result (no such row or an error status) are
            // both treated as missing.
            if (dicValues == null || dicValues.Count == 0)
            {
                LogUtils.Debug(string.Format("【GetXcmGenCodeIndexedStringData】 [{0}] 不存在", borderIntroductionOid), true);

                // Second attempt with the ".106" suffix instead of "3". If that also finds
                // nothing, the method returns null.
                borderIntroductionOid = xcmGenCodeIndexedStringData + ".151." + GenCodeIndex.Trim('.') + ".106";
                dicValues = getOIDValue(host, borderIntroductionOid);

                if (dicValues == null || dicValues.Count == 0)
                {
                    LogUtils.Debug(string.Format("【GetXcmGenCodeIndexedStringData】 [{0}] 不存在", borderIntroductionOid), true);
                    return null;
                }
            }
            LogUtils.Debug(string.Format("【GetXcmGenCodeIndexedStringData】 {0}:{1}", dicValues.FirstOrDefault().Key, dicValues.FirstOrDefault().Value), true);

            // Only one OID was requested, so the first entry is the value.
            return dicValues.FirstOrDefault().Value;
        }



        #endregion

        

    }

    /// <summary>
    /// Extension helpers for strings.
    /// </summary>
    public static class StringExtens
    {
        /// <summary>
        /// 判断不能为空的类型
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsEmpty(this string value)
        {
            // Only null or "" count as empty, so whitespace-only text returns false. Because this
            // is an extension method, calling it on a null reference works and returns true.
            bool isEmpty = false;

            if (string.IsNullOrEmpty(value))
            {
                isEmpty = true;
            }

            return isEmpty;
        }
    }
}
