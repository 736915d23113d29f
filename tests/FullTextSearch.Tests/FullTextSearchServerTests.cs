/*
 * Sends commands over the socket to the one FullTextSearchServer that TestSupport starts and
 * indexes once per process.
 */
using GalbeNex.FullTextSearch.DTO;
using Xunit;

namespace FullTextSearch.Tests
{
    public class FullTextSearchServerTests
    {
        public FullTextSearchServerTests()
        {
            // xUnit runs this before each test, but EnsureIndexed does its setup only the first
            // time.
            TestSupport.EnsureIndexed();
        }

        [Fact]
        public void CreateIndexThenTextSearch_FindsOnlyTheDocumentHoldingTheWord()
        {
            var page = TestSupport.Search("apple", 1, 10);
            Assert.Equal(1, page.TotalCount);
            // Lowercase "apple" finds the document holding "Apple", id 101.
            Assert.Equal(new[] { 101 }, page.List);

            var none = TestSupport.Search("zebra", 1, 10);
            Assert.Equal(0, none.TotalCount);
            // With no hits, the List may come back null or empty; either is accepted.
            Assert.True(none.List == null || none.List.Count == 0);
        }

        [Fact]
        public void UnknownCommand_IsAnsweredUnknown()
        {
            // 99 is not a defined MsgCmd value; the server answers with status Unknown.
            var reply = TestSupport.Send<string>((MsgCmd)99, null);
            Assert.Equal(MsgStatus.Unknown, reply.Status);
        }

        [Fact]
        public void LoginAndLogout_AreAnsweredOk()
        {
            Assert.Equal(MsgStatus.OK, TestSupport.Send<string>(MsgCmd.Login, null).Status);
            Assert.Equal(MsgStatus.OK, TestSupport.Send<string>(MsgCmd.Logout, null).Status);
        }
    }
}
