using GalbeNex.Business.Bll;
using Xunit;
using Tests.Shared;

namespace Business.Bll.Tests
{
    /// <summary>
    /// The portal's check, before adding a user, whether an e-mail address is taken
    /// (063 Web/User/ExistEmail).
    /// </summary>
    [Collection("BusinessDb")]
    public class UserEmailTests
    {
        private readonly BusinessDbFixture db;

        public UserEmailTests(BusinessDbFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void ExistEmailFindsAStoredAddress()
        {
            db.AddUser("mail-owner", db.AddDepartment("Mail-Dep"));

            Assert.True(UserBll.Instance.ExistEmail("mail-owner@example.test"));
            Assert.False(UserBll.Instance.ExistEmail("nobody@example.test"));
        }
    }
}
