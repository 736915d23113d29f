/*
 * Calls SearchBll in process, reading the same index that TestSupport built through the server.
 * The documents 101 and 102 both contain "report".
 */
using GalbeNex.FullTextSearch.Bll;
using GalbeNex.FullTextSearch.Common;
using GalbeNex.FullTextSearch.DTO;
using System.IO;
using Xunit;

namespace FullTextSearch.Tests
{
    public class SearchBllTests
    {
        public SearchBllTests()
        {
            TestSupport.EnsureIndexed();
        }

        private static PageDataModel<int> Page(string keyword, int pageIndex, int pageSize)
        {
            return SearchBll.Instance.GetPageList(new TextSearchParamModel { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        [Fact]
        public void Pages_AreNewestFirst_AndCountAllHits()
        {
            // With a page size of 1, each page holds one id, while TotalCount still counts both
            // hits.
            var first = Page("report", 1, 1);
            var second = Page("report", 2, 1);
            Assert.Equal(2, first.TotalCount);
            // Both documents were indexed with DateTime.Now, 102 after 101; 102 comes first, so
            // newest comes first.
            Assert.Equal(new[] { 102 }, first.List);
            Assert.Equal(new[] { 101 }, second.List);
        }

        [Fact]
        public void PageIndexBelowOne_OrNegativePageSize_GiveAnEmptyPage()
        {
            Assert.Empty(Page("report", 0, 10).List);
            var vm = new TextSearchParamModel { Keyword = "report", PageIndex = 1, PageSize = -5 };
            // A negative PageSize gives an empty page and is rewritten to 0 on the model passed
            // in.
            Assert.Empty(SearchBll.Instance.GetPageList(vm).List);
            Assert.Equal(0, vm.PageSize);
        }

        [Fact]
        public void ColonsInTheKeyword_AreDropped()
        {
            // With the colon dropped, the keyword becomes "apple", which matches only 101.
            Assert.Equal(new[] { 101 }, Page("app:le", 1, 10).List);
        }

        [Fact]
        public void WithoutAnIndex_ThePageIsEmpty()
        {
            // TxtIndex is static; it is restored in finally, so later tests see the real index
            // even if an assertion here fails.
            string index = ConfigUtils.TxtIndex;
            try
            {
                ConfigUtils.TxtIndex = Path.Combine(TestSupport.Root, "NoIndex");
                Directory.CreateDirectory(ConfigUtils.TxtIndex);
                var page = Page("report", 1, 10);
                Assert.Equal(0, page.TotalCount);
                Assert.Empty(page.List);
            }
            finally
            {
                ConfigUtils.TxtIndex = index;
            }
        }
    }
}
