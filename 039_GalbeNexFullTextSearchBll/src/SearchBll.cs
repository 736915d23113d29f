/*
 * Answers keyword searches against the Lucene index that CreateIndexBll builds, returning one page
 * of document ids plus the total hit count. GetPageList takes the keyword's non-ASCII characters
 * and parses them with the standard analyzer, and turns its ASCII words into substring wildcard
 * clauses. Every clause is required, and a CreateTime range can be added. The Id field of each hit
 * on the requested page is then read. The remaining query helpers each collect characters from one
 * Unicode range and add parser-built required clauses. A missing index, an empty keyword or
 * non-positive page values produce an empty page rather than an error.
 */
using CSR.Logs;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Util;
using GalbeNex.FullTextSearch.Common;
using GalbeNex.FullTextSearch.DTO;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Lucene.Net.Index;

namespace GalbeNex.FullTextSearch.Bll
{
    public class SearchBll : BaseBll
    {
        public static readonly SearchBll Instance = new SearchBll();

        private SearchBll()
        { }

        /// <summary>
        /// 获取分页列表
        /// </summary>
        /// <returns></returns>
        public PageDataModel<int> GetPageList(TextSearchParamModel vm)
        {
            // A negative page size is clamped to 0, which later skips the search and returns an
            // empty page.
            if (vm.PageSize < 0) vm.PageSize = 0;
            PageDataModel<int> rvm = new PageDataModel<int>();
            rvm.List = new List<int>();

            LogUtils.Debug("【Search】Keyword: " + vm.Keyword + ", PageIndex: " + vm.PageIndex + ", PageSize: " + vm.PageSize, true);
            bool isExists = false;
            // The existence check opens and disposes its own directory handle. When no index
            // exists yet, the empty page is returned with TotalCount unset.
            using (FSDirectory directory = FSDirectory.Open(new DirectoryInfo(ConfigUtils.TxtIndex)))
            {
                isExists = DirectoryReader.IndexExists(directory);
            }
            LogUtils.Debug("【Search】IndexExists: " + isExists, true);
            if (!isExists) return rvm;

            if (!string.IsNullOrEmpty(vm.Keyword))
            {
                //冒号会影响结果
                vm.Keyword = vm.Keyword.Replace(":", "");
            }

            // PageIndex starts at 1, so page 0 returns nothing.
            if (!string.IsNullOrEmpty(vm.Keyword) && vm.PageIndex > 0 && vm.PageSize > 0)
            {
                try
                {
                    if (!System.IO.Directory.Exists(ConfigUtils.TxtIndex))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(ConfigUtils.TxtIndex);
                        }
                        catch
                        {
                        }
                    }

                    // A new reader and searcher are opened for each call with no directory lock,
                    // so each search sees the most recently committed index.
                    IndexSearcher search = new IndexSearcher(DirectoryReader.Open(FSDirectory.Open(new DirectoryInfo(ConfigUtils.TxtIndex), NoLockFactory.GetNoLockFactory())));
                    BooleanQuery booleanQuery = new BooleanQuery();
                    // Both helpers add required clauses to the same query. A keyword that mixes
                    // Chinese text and an English word therefore matches only documents that
                    // contain both.
                    AddZHQuery(booleanQuery, vm.Keyword);
                    AddENQuery(booleanQuery, vm.Keyword);

                    //日期
                    if (vm.BeginDate != null || vm.EndDate != null)
                    {
                        // When only one end of the range is given, the other end is set 15 years
                        // before or 10 years after today. Both ends are inclusive and are compared
                        // as yyyy-MM-dd strings, the form CreateIndexBll stores.
                        Query rangeQuery = null;
                        if (vm.BeginDate == null)
                        {
                            vm.BeginDate = DateTime.Now.Date.AddYears(-15);
                        }
                        if (vm.EndDate == null)
                        {
                            vm.EndDate = DateTime.Now.AddYears(10).Date;
                        }
                        rangeQuery = TermRangeQuery.NewStringRange("CreateTime", vm.BeginDate.Value.ToString("yyyy-MM-dd"), vm.EndDate.Value.ToString("yyyy-MM-dd"), true, true);

                        booleanQuery.Add(rangeQuery, Occur.MUST);
                    }

                    //按文档顺序倒序排序
                    Sort sort = new Sort(new SortField("CreateTime", SortFieldType.DOC, true));

                    // Results are ordered by internal document number, highest first. Only hits up
                    // to the end of the requested page are collected: page 3 with size 10 asks for
                    // 30, capped at MaxDoc and at least 1.
                    long topCount = Math.Min((long)vm.PageIndex * vm.PageSize, search.IndexReader.MaxDoc);
                    if (topCount < 1) topCount = 1;
                    var result = search.Search(booleanQuery, null, (int)topCount, sort);
                    ScoreDoc[] docs = result.ScoreDocs;
                    rvm.TotalCount = result.TotalHits;
                    LogUtils.Debug("【Search】TotalCount: " + rvm.TotalCount, true);
                    if (docs != null)
                    {
                        // Starts at the first hit of the requested page; if fewer hits were
                        // collected, the list stays empty. Example: PageIndex 2, PageSize 10 and
                        // 14 hits read positions 10 to 13, four ids.
                        for (long i = (long)(vm.PageIndex - 1) * vm.PageSize; i < docs.Length; i++)
                        {
                            int docId = docs[i].Doc;
                            string idStr = search.Doc(docId).GetField("Id").GetStringValue();
                            int id = 0;
                            // Ids that do not parse are skipped and repeated ids are listed once,
                            // so a page can hold fewer than PageSize entries.
                            if (int.TryParse(idStr, out id))
                            {
                                if (!rvm.List.Contains(id))
                                {
                                    rvm.List.Add(id);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogUtils.Error("【SearchDoc】", ex, true);
                }
            }

            return rvm;
        }

        /// <summary>
        /// Collects characters above 127, and each run of ASCII characters after collected text
        /// becomes one space; leading ASCII is dropped. For "ab中文cd数据" the text is "中文 数据", giving
        /// two clauses. Each piece is parsed by the standard analyzer against Content and added as
        /// a required clause.
        /// </summary>
        private void AddZHQuery(BooleanQuery booleanQuery, string keyword)
        {
            StringBuilder sb = new StringBuilder();
            bool isAppend = false;
            foreach (char c in keyword)
            {
                if (c > 127)
                {
                    sb.Append(c);
                    isAppend = false;
                }
                else
                {
                    if (sb.Length > 0 && !isAppend)
                    {
                        sb.Append(" ");
                        isAppend = true;
                    }
                }
            }
            if (sb.Length > 0)
            {
                foreach (var txt in sb.ToString().Split(' '))
                {
                    if (txt != "" && txt != " ")
                    {
                        MultiFieldQueryParser zhParser = new MultiFieldQueryParser(Lucene.Net.Util.LuceneVersion.LUCENE_30, new string[] { "Content" }, new StandardAnalyzer(Lucene.Net.Util.LuceneVersion.LUCENE_30));
                        Query query1 = zhParser.Parse(txt.ToString());
                        booleanQuery.Add(query1, Occur.MUST);
                    }
                }
            }
        }

        /// <summary>
        /// Collects ASCII characters other than CR, LF and space, so tabs and punctuation stay
        /// inside words. Each word loses its own leading and trailing asterisks, is lowercased to
        /// match the lowercased index text, and becomes a wildcard *word* on Content. For example,
        /// "Foo*" becomes *foo* and matches any indexed term that contains foo.
        /// </summary>
        private void AddENQuery(BooleanQuery booleanQuery, string keyword)
        {
            StringBuilder sb = new StringBuilder();
            bool isAppend = false;
            foreach (char c in keyword)
            {
                if (c <= 127 && c != '\r' && c != '\n' && c != ' ')
                {
                    sb.Append(c);
                    isAppend = false;
                }
                else
                {
                    if (sb.Length > 0 && !isAppend)
                    {
                        sb.Append(" ");
                        isAppend = true;
                    }
                }
            }
            if (sb.Length > 0)
            {
                foreach (var txt in sb.ToString().Split(' '))
                {
                    if (txt != "" && txt != " ")
                    {
                        Query query2 = new WildcardQuery(new Term("Content", "*" + txt.ToLower().Trim('*') + "*"));
                        booleanQuery.Add(query2, Occur.MUST);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps characters from U+FE70 to U+FEFF. Once text has been collected, every other
        /// character appends a space, so a run of them leaves several spaces; the empty pieces are
        /// skipped below.
        /// </summary>
        private void AddWeiYuQuery(BooleanQuery booleanQuery, string keyword){
            StringBuilder sb = new StringBuilder();
            foreach (char c in keyword)
            {
                //突尼西亚文
                if (c >= 0xFE70 && c <= 0xFEFF)
                {
                    sb.Append(c);
                }
                else
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" ");
                    }
                }
            }
            if (sb.Length > 0)
            {
                foreach (var txt in sb.ToString().Split(' '))
                {
                    if (txt != "" && txt != " ")
                    {
                        MultiFieldQueryParser zhParser = new MultiFieldQueryParser(Lucene.Net.Util.LuceneVersion.LUCENE_30, new string[] { "Content" }, new StandardAnalyzer(Lucene.Net.Util.LuceneVersion.LUCENE_30));
                        Query query1 = zhParser.Parse(sb.ToString());
                        booleanQuery.Add(query1, Occur.MUST);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps characters from U+0600 to U+06FF. Once text has been collected, every other
        /// character appends a space, and the empty pieces this leaves are skipped below.
        /// </summary>
        private void AddAlboYuQuery(BooleanQuery booleanQuery, string keyword)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in keyword)
            {
                //阿拉伯文
                if (c >= 0x600 && c <= 0x6FF)
                {
                    sb.Append(c);
                }
                else
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" ");
                    }
                }
            }
            if (sb.Length > 0)
            {
                foreach (var txt in sb.ToString().Split(' '))
                {
                    if (txt != "" && txt != " ")
                    {
                        MultiFieldQueryParser zhParser = new MultiFieldQueryParser(Lucene.Net.Util.LuceneVersion.LUCENE_30, new string[] { "Content" }, new StandardAnalyzer(Lucene.Net.Util.LuceneVersion.LUCENE_30));
                        Query query1 = zhParser.Parse(sb.ToString());
                        booleanQuery.Add(query1, Occur.MUST);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps characters from U+0750 to U+077F, splitting on other characters the same way as
        /// the helpers above.
        /// </summary>
        private void AddBosiYuQuery(BooleanQuery booleanQuery, string keyword)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in keyword)
            {
                //波斯语
                if (c >= 0x750 && c <= 0x77F)
                {
                    sb.Append(c);
                }
                else
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" ");
                    }
                }
            }
            if (sb.Length > 0)
            {
                foreach (var txt in sb.ToString().Split(' '))
                {
                    if (txt != "" && txt != " ")
                    {
                        MultiFieldQueryParser zhParser = new MultiFieldQueryParser(Lucene.Net.Util.LuceneVersion.LUCENE_30, new string[] { "Content" }, new StandardAnalyzer(Lucene.Net.Util.LuceneVersion.LUCENE_30));
                        Query query1 = zhParser.Parse(sb.ToString());
                        booleanQuery.Add(query1, Occur.MUST);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps characters from U+FB50 to U+FDFF, splitting on other characters the same way as
        /// the helpers above.
        /// </summary>
        private void AddWuerduoYuQuery(BooleanQuery booleanQuery, string keyword)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in keyword)
            {
                //乌尔都语
                if (c >= 0xFB50 && c <= 0xFDFF)
                {
                    sb.Append(c);
                }
                else
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(" ");
                    }
                }
            }
            if (sb.Length > 0)
            {
                foreach (var txt in sb.ToString().Split(' '))
                {
                    if (txt != "" && txt != " ")
                    {
                        MultiFieldQueryParser zhParser = new MultiFieldQueryParser(Lucene.Net.Util.LuceneVersion.LUCENE_30, new string[] { "Content" }, new StandardAnalyzer(Lucene.Net.Util.LuceneVersion.LUCENE_30));
                        Query query1 = zhParser.Parse(sb.ToString());
                        booleanQuery.Add(query1, Occur.MUST);
                    }
                }
            }
        }
    }
}
