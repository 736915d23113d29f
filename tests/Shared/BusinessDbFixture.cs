using System;
using System.IO;
using System.Linq;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using Xunit;

namespace Tests.Shared
{
    /// <summary>
    /// One SQLite file per run, set up as the hub sets it: the settings go into the run folder's
    /// App_Code\Config.db through ConfigUtils (Database/Type, Database/SQLite, Database/Init,
    /// Cache/Type), then a first context with Init on builds the schema and the seed of 080/Init.
    /// The seed runs once per process (InitDataBase keeps the connection strings it has done), so
    /// all tests share this one database. Linked into the Business.Data, Business.Bll and Business.Service tests.
    /// </summary>
    public sealed class BusinessDbFixture : IDisposable
    {
        public string Folder { get; }
        public string ConnectionString { get; }

        public BusinessDbFixture()
        {
            Folder = Path.Combine(Path.GetTempPath(), "galbenex-business-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            // As the run folder's Config.xml sets it, with the file in the temp folder.
            ConnectionString = "Data Source=" + Path.Combine(Folder, "GalbeNex.db") + ";Version=3;Pooling=True;UseUTF16Encoding=False;DateTimeKind=Local;Journal Mode=Wal";

            ConfigUtils.DatabaseType = DatabaseType.SQLite;
            ConfigUtils.ConnectionString = ConnectionString;
            ConfigUtils.InitDatabase = true;
            ConfigUtils.CacheType = CacheType.Memory;

            using (var context = new GalbeNexContext(ConfigUtils.ConnectionString, ConfigUtils.DatabaseType, ConfigUtils.InitDatabase))
            {
            }
        }

        public GalbeNexContext Open()
        {
            return new GalbeNexContext(ConnectionString, DatabaseType.SQLite, true);
        }

        /// <summary>The seeded system role of plain users.</summary>
        public int UserRoleId()
        {
            using (GalbeNexContext context = Open())
            {
                return context.Role.Single(q => q.RoleType == (int)RoleType.用户 && q.IsSystem == 1).Id;
            }
        }

        /// <summary>A department added through the DAL, as the hub adds one; its id.</summary>
        public int AddDepartment(string name)
        {
            Assert.True(DepartmentDal.Instance.Add(new DepartmentDalModel { Name = name, Level = 1, DomainId = 0 }) > 0);
            return DepartmentDal.Instance.GetList().Single(q => q.Name == name).Id;
        }

        /// <summary>A plain user of the department added through the DAL; its id.</summary>
        public int AddUser(string account, int depId)
        {
            var model = new UserDalModel { Account = account, Name = account, RoleId = UserRoleId(), DepartmentId = depId, Email = account + "@example.test" };
            UpdateUserMsg msg;
            Assert.Equal(1, UserDal.Instance.Add(model, out msg));
            return model.Id;
        }

        public void Dispose()
        {
            try
            {
                System.Data.SQLite.SQLiteConnection.ClearAllPools();
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }

    [CollectionDefinition("BusinessDb")]
    public class BusinessDbCollection : ICollectionFixture<BusinessDbFixture>
    {
    }
}
