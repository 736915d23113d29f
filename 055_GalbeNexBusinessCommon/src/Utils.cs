/*
 * Holds small static helpers. ToPageSize maps a report paper format string onto either A3 or A4.
 * Ping sends one ICMP echo and returns false instead of throwing. GetIp uses Ping to pick the
 * first reachable address from a semicolon-separated list.
 */
using System;
using System.Net.NetworkInformation;

namespace GalbeNex.Business.Common
{
    /// <summary>简单的封装工具类</summary>
    public static class Utils
    {
        /// <summary>将报表纸张格式转换成标准的纸类尺寸</summary>
        /// <param name="pageSize">报表纸张格式字符串</param>
        /// <returns>A3/A4(默认)</returns>
        public static string ToPageSize(string pageSize)
        {
            if (!string.IsNullOrEmpty(pageSize) && pageSize.Length > 1)
            {
                #region 兼容JS发票和保温包带的A3或A4前缀

                // JS发票打印格式：JS全国A4标准（证书用）&A3，JS XX（手机费）- 标清&A3，JS XX（手机费）- 高清&A3
                // 保温带(ALL)打印报表：ALL-保温带&A4，ALL-保温带&B5，ALL-新保温带&A4
                var pos = pageSize.IndexOf("&A", StringComparison.OrdinalIgnoreCase);
                // Only a marker after index 0 is stripped, and the kept substring starts at the
                // letter, so "X&A3" becomes "A3".
                if (pos > 0)
                {
                    pageSize = pageSize.Substring(pos + 1);
                }
                // This runs on the possibly already trimmed string, so "X&B5" becomes "B5".
                pos = pageSize.IndexOf("&B", StringComparison.OrdinalIgnoreCase);
                if (pos > 0)
                {
                    pageSize = pageSize.Substring(pos + 1);
                }

                #endregion

                //纸张尺寸前缀识别
                var prefix = pageSize.Substring(0, 1);
                string num;
                var m = 0;
                // An "A" prefix with a number below 4 (A0 to A3) gives A3. "A4" and "A5" fall
                // through to the suffix checks and end at A4.
                if (string.Compare(prefix, "A", true) == 0)
                {
                    num = pageSize.Substring(1, pageSize.Length - 1);
                    if (int.TryParse(num, out m) && m < 4)
                    {
                        return "A3";
                    }
                }
                else if (string.Compare(prefix, "B", true) == 0)
                {
                    // A trailing "Jis" is left out of the digits. For "B4Jis", g = 4 - 3 = 1, num
                    // is "4", and m = 4 gives A3. "B5" falls through.
                    var g = pageSize.Length - 1;
                    if (pageSize.EndsWith("Jis", StringComparison.OrdinalIgnoreCase))
                    {
                        g -= 3;
                    }
                    num = pageSize.Substring(1, g);
                    if (int.TryParse(num, out m) && m <= 4)
                    {
                        return "A3";
                    }
                }
                //纸张尺寸后缀识别
                num = pageSize.Substring(pageSize.Length - 1, 1);
                if (string.Compare(num, "A", true) == 0)
                {
                    prefix = pageSize.Substring(0, pageSize.Length - 1);
                    if (int.TryParse(prefix, out m))
                    {
                        return "A3";
                    }
                }
                else if (string.Compare(num, "B", true) == 0)
                {
                    prefix = pageSize.Substring(0, pageSize.Length - 1);
                    if (int.TryParse(prefix, out m))
                    {
                        return "A3";
                    }
                }
                else if (string.Compare(num, "K", true) == 0)
                {
                    // An optional "Prc" prefix is skipped. For "Prc16K", i = 3 and the length is 6
                    // - 1 - 3 = 2, so the digits are "16", and 16 > 12 gives A4. For "8K", 8 gives
                    // A3.
                    var i = 0;
                    if (pageSize.StartsWith("Prc", StringComparison.OrdinalIgnoreCase))
                    {
                        i = 3; //若有Prc前缀
                    }
                    prefix = pageSize.Substring(i, pageSize.Length - 1 - i);
                    if (int.TryParse(prefix, out m) && m <= 12)
                    {
                        return "A3";
                    }
                }
            }
            // Null, empty, one-character or unrecognised formats default to A4.
            return "A4";
        }

        /// <summary>Ping操作，检测IP上面的服务器是否可用</summary>
        /// <param name="ipOrHost">要检测的IP地址或域名</param>
        /// <param name="timeout">超时时间 毫秒（默认300ms）</param>
        /// <returns>IP服务器是否正常</returns>
        public static bool Ping(string ipOrHost, int timeout = 300)
        {
            var rs = false;
            // An empty host returns false without sending anything.
            if (!string.IsNullOrEmpty(ipOrHost))
            {
                try
                {
                    using (var ping = new Ping())
                    {
                        // The call blocks for at most the given timeout in milliseconds.
                        var reply = ping.Send(ipOrHost, timeout);
                        if (reply != null && reply.Status == IPStatus.Success)
                        {
                            rs = true;
                        }
                    }
                }
                catch //不用记录异常信息
                { }
            }
            return rs;
        }

        /// <summary>【参数格式："IP1;IP2"】获取第一个指定顺序中可用的IP</summary>
        /// <param name="garvaren">按指定顺序的IP地址组合参数字符串</param>
        /// <param name="timeout">超时时间 毫秒（默认300ms）</param>
        /// <returns>指定顺序中可用的IP或返回第一个IP</returns>
        public static string GetIp(string garvaren, int timeout = 300)
        {
            if (!string.IsNullOrEmpty(garvaren))
            {
                var arr = garvaren.Split(';');
                // Defaults to the first entry, so that entry is returned when none of them
                // respond.
                garvaren = arr[0];
                // A single entry is returned without being pinged.
                if (arr.Length > 1) //检测是否优先级，可依次打乱互相读取，不通则优先级最近的读取次IP
                {
                    // Entries are pinged in list order, starting with the first. The first success
                    // wins, and the worst case waits the entry count times the timeout.
                    foreach (var ip in arr)
                    {
                        if (Ping(ip, timeout))
                        {
                            garvaren = ip;
                            break;
                        }
                    }
                }
            }
            // Null or empty input is returned unchanged.
            return garvaren;
        }
    }
}
