using System.Linq;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Models;
using Xunit;
using Tests.Shared;

namespace Business.Data.Tests
{
    [Collection("BusinessDb")]
    public class SchemaAndSeedTests
    {
        private readonly BusinessDbFixture db;

        public SchemaAndSeedTests(BusinessDbFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void FirstContextWithInitBuildsSchemaAndSeed()
        {
            using (GalbeNexContext context = db.Open())
            {
                // The four system roles, the admin user on the administrator role.
                Assert.Equal(new[] { 1, 3, 4, 5 }, context.Role.Where(q => q.IsSystem == 1).Select(q => q.RoleType).OrderBy(t => t).ToArray());
                User admin = context.User.Single(q => q.Account == "admin");
                Assert.Equal(context.Role.Single(q => q.RoleType == 1 && q.IsSystem == 1).Id, admin.Role_Id);
                Assert.Equal(1, admin.IsSystem);

                // Web modules: menu tops and their pages; the administrator holds every module.
                int modules = context.WebModule.Count();
                Assert.True(modules > 40);
                Assert.True(context.WebModule.Any(q => q.Url == "/DataCenter/UserReport.html" && q.ParentId != null));
                int adminRole = admin.Role_Id;
                Assert.Equal(modules, context.RoleWebModule.Count(q => q.Role_Id == adminRole));
                Assert.True(context.WebMethod.Any(q => q.MethodName == "User/GetPageList" || q.MethodName.StartsWith("User/")));

                // Monitor status rows.
                Assert.True(context.MonitorStatus.Any());
            }
        }

        [Fact]
        public void SeedIsNotRepeatedByLaterContexts()
        {
            using (GalbeNexContext first = db.Open())
            {
                int roles = first.Role.Count();
                int modules = first.WebModule.Count();
                using (GalbeNexContext second = db.Open())
                {
                    Assert.Equal(roles, second.Role.Count());
                    Assert.Equal(modules, second.WebModule.Count());
                    Assert.Equal(1, second.User.Count(q => q.Account == "admin"));
                }
            }
        }

        [Fact]
        public void RolesReachTheKeywordProjectAndWebPrintPages()
        {
            int adminRole;
            using (GalbeNexContext context = db.Open())
            {
                adminRole = context.Role.Single(q => q.RoleType == 1 && q.IsSystem == 1).Id;
            }
            // The methods a role gets at login, which the portal's [Auth] checks each request against.
            var admin = WebMethodDal.Instance.GetList(adminRole).Select(m => m.MethodName).ToList();
            Assert.Contains("Keyword/GetKeywordPage", admin);
            Assert.Contains("ProjectList/GetProjectPageData", admin);
            // Security levels sit with the SecretManage module, which the admin holds.
            Assert.Contains("Security/DeleteSecuritylevel", admin);
            // Web print sits on the "my jobs" page, which plain users hold too.
            Assert.Contains("UpFile/UploadFileToService", WebMethodDal.Instance.GetList(db.UserRoleId()).Select(m => m.MethodName));
        }
    }
}
