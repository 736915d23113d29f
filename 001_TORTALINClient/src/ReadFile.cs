/*
 * Scans files for keywords and reports print results. The list-based ReaderBigFile overloads turn
 * rules into MatchList objects, sort them by Level and read the file in overlapping one-megabyte
 * windows, adding UTF-8 literal match counts to each rule's MatchArray. A rule whose least
 * frequent keyword reaches InCount ends the scan with a hit code; otherwise the number of rules
 * with any full hit picks the code. The string overload counts one keyword up to a threshold.
 * getTactic sets globalValue.ResultLevel, which SendPrintResult sends to the server.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Net.Sockets;
using TORTALIN.Common;
using System.Management;
using System.Printing;
using System.IO;

namespace TORTALIN.Client
{
    public class ReadFile
    {
        /// <summary>
        /// 发送打印状态
        /// </summary>
        /// <param name="Msg">附加消息</param>
        /// <param name="Success">成功的话1</param>
        public static void SendPrintResult(string Msg, int Success)
        {
            #region wcf调用服务

            try
            {
                // Preset to a failure so that an exception thrown before Get assigns them does not
                // leave the outcome of an earlier request in globalValue.
                globalValue.Status = ResultStatus.RequestError;
                globalValue.Error = null;

                // FalseLevel parses the ResultLevel string set by getTactic; Convert.ToInt32 turns
                // null into 0, while a non-numeric level throws and is only logged by the catch.
                PrintResultDto printResultDto = new PrintResultDto
                {
                    Content = Msg,
                    DocName = globalValue.print_document,
                    DocNo = globalValue.Doc_NO,
                    FalseLevel = Convert.ToInt32(globalValue.ResultLevel),
                    Ip = globalValue.GetLocalIP(),
                    IsSuccess = Success,
                    MAC = globalValue.getLocalMac(),
                    PcName = System.Environment.MachineName,
                    UserId = globalValue.UserID
                };
                ServiceRequest serverBiz = new ServiceRequest(globalValue.IP);
                // Get writes its outcome through out parameters straight into globalValue.Status
                // and globalValue.Error, which the branch below logs.
                serverBiz.Get(ConfigHelper.getConfigValue("url", "SubmitPrintResult"), printResultDto, out globalValue.Status, out globalValue.Error);

                if (globalValue.Status == ResultStatus.OK)
                {
                    globalValue.thisPathLog("发送打印结果成功");
                }
                else
                {
                    globalValue.thisPathLog("发送打印结果失败：" + globalValue.Status + "  :  " + globalValue.Error);
                }
            }
            catch (Exception ex)
            {
                globalValue.thisPathLog("发送打印结果出错：" + ex.Message.ToString());
            }
            #endregion
        }

        /// <summary>
        /// 单个规则匹配方案
        /// </summary>
        /// <param name="keyRtn">更进去根据几个关键字</param>
        /// <returns></returns>
        public string getTactic(int keyRtn)
        {

            // If reading KeywordStrategy throws, for example when it is null, "2" is returned,
            // with ResultLevel already set by the case that ran.
            try
            {
                // keyRtn 4 sets ResultLevel "1", 3 sets "2", 2 sets "3", 1 sets "4", and any other
                // value, including 0 or a negative, sets "5".
                switch (keyRtn)
                {
                    case 4:
                        //高级优先
                        globalValue.ResultLevel = "1";
                        return globalValue.KeywordStrategy.HighPriorityStrategy.ToString();
                    case 3:
                        //低级优先
                        globalValue.ResultLevel = "2";
                        return globalValue.KeywordStrategy.LowPriorityStrategy.ToString();
                    case 2:
                        globalValue.ResultLevel = "3";
                        return globalValue.KeywordStrategy.MatchingKeywordCount.ToString();
                    case 1:
                        globalValue.ResultLevel = "4";
                        return globalValue.KeywordStrategy.UnmetKeywordCount.ToString();
                    default:
                        globalValue.ResultLevel = "5";
                        return globalValue.KeywordStrategy.NotAppearKeyword.ToString();
                }
            }
            catch
            {
                //默认高级优先
                return "2";
            }

        }
        /// <summary>
        /// 查询的流读取
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="keylist"></param>
        /// <param name="pdk"></param>
        /// <returns></returns>
        public int ReaderBigFile(string filePath, List<KeywordInfoViewModel> keylist, int pdk)
        {
            // Fresh MatchList objects mean each call through this overload starts from zero
            // counts; Priority becomes Level and Count the required InCount.
            List<MatchList> matchNumber = new List<MatchList>();
            MatchList matchClass = null;

            foreach (KeywordInfoViewModel item in keylist)
            {
                matchClass = new MatchList();
                matchClass.Keyword=item.KeyInfo_1;
                matchClass.Keyword2 = item.KeyInfo_2;
                matchClass.Keyword3 = item.KeyInfo_3;

                matchClass.Level=item.Priority;
                matchClass.InCount=item.Count;
                matchNumber.Add(matchClass);
            }

            return ReaderBigFile(filePath, matchNumber, pdk);
        }
        /// <summary>
        /// 打印匹配方案
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="MatchList"></param>
        /// <param name="pdk"></param>
        /// <returns></returns>
        public int ReaderBigFile(string filePath, List<MatchList> MatchList, int pdk)
        {
            int tempCount = 0;

            ////1048576 1兆   1024 1KB
            const int INT_SIZE = 1048576;

            ///循环次数
            const int CountSize = 150;

            byte[] bytes;

            // The Sort below reorders the caller's list in place by ascending Level, so within
            // each pass lower Levels are tested, and can end the scan, first.
            FileStream fs = null;

            //升序排列
            MatchList.Sort();

            try
            {
                //打开文件
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                long CountLength = fs.Length;
                // Integer division makes Count the number of whole megabytes, and the loop
                // condition Count >= readCount gives Count + 1 passes: a 2.5 MB file has Count 2
                // and passes 0, 1 and 2.
                int Count = (int)Math.Ceiling((double)(CountLength / INT_SIZE));

                int readCount = 0;

                //小于读取次数时。执行循环
                long FileSize = 0;
                do
                {
                    // Later windows start CountSize (150) bytes before the previous one ends: pass
                    // 1 starts at 1048426 and reads 1048726 bytes, pass 2 starts at 1048426 +
                    // 1048726 - 150 = 2097002. tempCount still holds the previous length here, so
                    // it is updated only afterwards.
                    FileSize = (readCount == 0 ? 0 : FileSize + tempCount - CountSize);
                    fs.Position = FileSize;//修改读取位置
                    tempCount = (readCount == 0 ? INT_SIZE : INT_SIZE + CountSize);
                    bytes = new byte[tempCount];
                    fs.Read(bytes, 0, tempCount);

                    System.Text.RegularExpressions.Regex regex = null;

                    byte[] kbytes = null;
                    byte[] setValue = null;

                    foreach (MatchList item in MatchList)
                    {
                        //关键词1
                        kbytes = System.Text.Encoding.UTF8.GetBytes(item.Keyword);
                        // From the second pass on, GetByte clears the first 151 - k bytes of a
                        // copy, k being the keyword's UTF-8 length, so only the last k - 1 overlap
                        // bytes stay: a 6-byte keyword clears 145 and keeps 5, enough to finish a
                        // match cut at the edge but too few to recount one from the previous
                        // window.
                        setValue = GetByte(bytes, CountSize - kbytes.Length + 1, readCount);

                        //读取序列为utf-8的字符串
                        string str = System.Text.Encoding.UTF8.GetString(setValue);
                        // Regex.Escape makes the keyword literal and {1,1} repeats the group
                        // exactly once, so Matches counts non-overlapping literal occurrences;
                        // "aa" in "aaa" counts 1.
                        string job = "(" + System.Text.RegularExpressions.Regex.Escape(item.Keyword) + "){1,1}";
                        regex = new System.Text.RegularExpressions.Regex(job);

                        // Counts add up across passes and nothing here resets them, so a list
                        // reused from an earlier call keeps its old totals.
                        System.Text.RegularExpressions.MatchCollection collection = regex.Matches(str);

                        //不去除 item.MatchArray[0]
                        item.MatchArray[0] = item.MatchArray[0] + collection.Count;

                        //关键词2
                        if (!string.IsNullOrEmpty(item.Keyword2))
                        {
                            kbytes = System.Text.Encoding.UTF8.GetBytes(item.Keyword2);
                            setValue = GetByte(bytes, CountSize - kbytes.Length + 1, readCount);

                            job = "(" + System.Text.RegularExpressions.Regex.Escape(item.Keyword2) + "){1,1}";
                            regex = new System.Text.RegularExpressions.Regex(job);

                            //读取序列为utf-8的字符串
                            str = System.Text.Encoding.UTF8.GetString(setValue);
                            collection = regex.Matches(str);

                            // The first hit on an optional keyword replaces the int.MaxValue
                            // placeholder with 0 before adding; a null or empty Keyword2 leaves
                            // the slot at int.MaxValue.
                            item.MatchArray[1] = (item.MatchArray[1] == int.MaxValue ? 0 : item.MatchArray[1]) + collection.Count;
                        }

                        //关键词3
                        if (!string.IsNullOrEmpty(item.Keyword3))
                        {
                            kbytes = System.Text.Encoding.UTF8.GetBytes(item.Keyword3);
                            setValue = GetByte(bytes, CountSize - kbytes.Length + 1, readCount);

                            job = "(" + System.Text.RegularExpressions.Regex.Escape(item.Keyword3) + "){1,1}";
                            regex = new System.Text.RegularExpressions.Regex(job);

                            //读取序列为utf-8的字符串
                            str = System.Text.Encoding.UTF8.GetString(setValue);
                            collection = regex.Matches(str);

                            item.MatchArray[2] = (item.MatchArray[2] == int.MaxValue ? 0 : item.MatchArray[2]) + collection.Count;
                        }

                        // InMatch is the count of the least frequent configured keyword: counts
                        // {3, 1, int.MaxValue} give 1.
                        item.InMatch = GetMinValue(item.MatchArray);

                        //相反
                        if (item.InMatch >= item.InCount)
                        {
                            //高级优先 只能查询高级 
                            if (item.Level == 1)
                            {
                                // Level 1 returns HighHitInclude and any other Level
                                // LowHitInclude; with InCount 0 or less the first rule tested
                                // returns on the first pass, since InMatch is never negative.
                                return (int)readcode.HighHitInclude;
                            }
                            //低级匹配  配置高低级并存，查询低级
                            if (item.Level != 1)
                            {
                                return (int)readcode.LowHitInclude;
                            }
                        }
                    }
                    readCount++;

                } while (Count >= readCount);

                // Reached only when no rule met its InCount; ryy is the number of rules with
                // InMatch above 0, not a sum of matches.
                int ryy = GetSumValue(MatchList);

                ////MatchNot，日志表中不需要统计
                if (ryy == 0)
                {
                    return (int)readcode.MatchNot;
                }
                else if (ryy >= pdk)            //自定义
                {
                    return (int)readcode.LogInclude;
                }
                else
                    return (int)readcode.FuzzyMatches;
            }
            catch
            {
                // Any exception, including a missing file or a null Keyword, becomes
                // readcode.Error.
                return (int)readcode.Error;
            }
            finally
            {
                if (fs != null)
                    fs.Dispose();
            }
        }
        /// <summary>
        /// 读取大数据 十兆以上
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="exitstr"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public int ReaderBigFile(string filePath, string exitstr, int count)
        {
            //1048576 1兆   1024 1KB
            const int INT_SIZE = 1048576;

            byte[] bytes;

            FileStream fs = null;
            // A null exitstr throws here, before the try, so that exception reaches the caller
            // rather than becoming Error.
            byte[] kbytes = System.Text.Encoding.UTF8.GetBytes(exitstr);
            int KbytesSize = kbytes.Length;

            //文件流
            try
            {
                //打开文件
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                long CountLength = fs.Length;
                int Count = (int)Math.Ceiling((double)(CountLength / INT_SIZE));

                //字节流
                int readCount = 0;

                //预设字符串转正则
                string job = "(" + System.Text.RegularExpressions.Regex.Escape(exitstr) + "){1,1}";
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(job);

                int ResultCount = 0;
                long FileSize = 0;

                // 循环数
                int tempCount = 0;


                do
                {
                    // Later windows are INT_SIZE + k bytes long and start at the previous start +
                    // INT_SIZE - k, k being exitstr's UTF-8 length: for k = 4, pass 1 starts at
                    // 1048572 and pass 2 at 2097144, each re-reading the previous window's tail so
                    // a match across a boundary is seen.
                    tempCount = (readCount == 0 ? INT_SIZE : INT_SIZE + KbytesSize);
                    bytes = new byte[tempCount];

                    FileSize = (readCount == 0 ? 0 : FileSize + INT_SIZE - KbytesSize);

                    fs.Position = FileSize;
                    fs.Read(bytes, 0, tempCount);

                    //读取序列为utf-8的字符串
                    string str = System.Text.Encoding.UTF8.GetString(bytes);
                    System.Text.RegularExpressions.MatchCollection collection = regex.Matches(str);

                    // ResultCount is cumulative and the method returns once it reaches count, so
                    // count acts as a stop threshold; count 0 or less returns after the first
                    // window.
                    ResultCount = ResultCount + collection.Count;
                    //与缓冲值相等
                    if (ResultCount >= count)
                    {
                        return ResultCount;
                    }
                    readCount++;

                } while (Count >= readCount);

                return ResultCount;
            }
            catch
            {
                return (int)readcode.Error;
            }
            finally
            {
                if (fs != null)
                    fs.Dispose();
            }
        }
        /// <summary>
        /// 标准文件读写
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string ReaderFile(string path)
        {
            // Reads the whole file in the system default encoding; any failure is swallowed and
            // the empty string is returned, the same as for an empty file.
            string Text = string.Empty;
            try
            {
                //获得传回来的路径
                StreamReader StrRead = new StreamReader(path, System.Text.Encoding.Default);
                Text = StrRead.ReadToEnd();
                StrRead.Close();
            }
            catch (Exception)
            {
            }
            
            return Text;
        }

        /// <summary>
        /// 查找数组最小值
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        private int GetMinValue(int[] number)
        {
            // Linear scan for the minimum; the array needs at least one element, and the MatchList
            // constructor builds it with three.
            int Value = number[0];
            for (int i = 1; i < number.Length; i++)
            {
                if (number[i] < Value) 
                    Value = number[i];
            }

            return Value;
        }

        /// <summary>
        /// 计算匹配缓冲中的次数
        /// </summary>
        /// <param name="MatchList"></param>
        /// <returns></returns>
        private int GetSumValue(List<MatchList> MatchList)
        {
            int Value = 0;

            foreach (MatchList item in MatchList)
            {
                if (item.InMatch > 0)
                    Value++;
            }
            
            return Value;
        }

        /// <summary>
        ///字节引用复制
        /// </summary>
        /// <param name="byt">源字节</param>
        /// <param name="count">移除字节数</param>
        /// <param name="tempCount">索引</param>
        /// <returns></returns>
        private byte[] GetByte(byte[] byt, int count, int tempCount)
        {
            // Copies the whole buffer first so clearing bytes for one keyword leaves the shared
            // window intact for the next keyword; tempCount receives the pass number, and 0
            // returns the copy unchanged.
            byte[] ___byt = new byte[byt.Length];

            //引用复制
            byt.CopyTo(___byt, 0);

            if (tempCount == 0)
            {
                return ___byt;
            }
            for (int i = 0; i < count; i++)
            {
                ___byt[i] = 0;
            }

            return ___byt;
        }

   }
}
