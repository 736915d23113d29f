/*
 * One keyword rule: up to three keywords, a priority Level, a required hit count InCount and
 * running match counts. CompareTo compares Level only, so List.Sort orders rules by ascending
 * Level.
 */
using System;
using System.Net.Sockets;
using TORTALIN.Common;
using System.Management;
using System.Printing;

namespace TORTALIN.Client
{
    public class MatchList : IComparable<MatchList>
    {
        public MatchList()
        {
            // Slot 0 counts Keyword; slots 1 and 2 start at int.MaxValue so an unset Keyword2 or
            // Keyword3 never becomes the minimum.
            MatchArray = new int[] { 0, int.MaxValue, int.MaxValue };
        }
        public string Keyword
        { get; set; }

        public string Keyword2
        { get; set; }
        public string Keyword3
        { get; set; }

        /// <summary>
        /// 优先级
        /// </summary>
        public int Level
        { get; set; }

        /// <summary>
        /// 匹配的个数
        /// </summary>
        public int InCount
        { get; set; }

        public int InMatch
        { get; set; }

        public int[] MatchArray
        { get; set; }

        //项目大小排序
        //排序方法: 实现IComparable接口
        public int CompareTo(MatchList other)
        {

            return Level.CompareTo(other.Level);

        }
    }
}
