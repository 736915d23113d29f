/*
 * Plain data holders with no behavior: KeywordList carries a keyword rule (up to three keywords,
 * department number, Level, required InCount, GUID and a match count), and PrintDeptKeys a
 * per-department keyword count with creator and creation time.
 */
using System;

namespace TORTALIN.Client
{
    public class KeywordList
    {
        public string KeywordListID
        { get; set; }

        public string Keyword
        { get; set; }

        public string DepartNo
        { get; set; }

        public string Keyword2
        { get; set; }
        public string Keyword3
        { get; set; }

        public int Level
        { get; set; }

        public int InCount
        { get; set; }

        public string KW_GUID
        { get; set; }


        public int InMatch
        { get; set; }
    }

    public class PrintDeptKeys
    {
        public string ID
        { get; set; }

        public string DeptNo
        { get; set; }

        public int KeysCount
        { get; set; }

        public string CreateUser
        { get; set; }

        public DateTime CreateTime
        { get; set; }
    }
}
