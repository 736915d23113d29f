using System;
using System.IO;
using GalbeNex.Business.Common;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using Xunit;

namespace Business.Service.Tests
{
    /// <summary>
    /// One SQLite file per run, set up as tests/Business.Data.Tests sets it up: the settings go into
    /// the run folder's App_Code\Config.db through ConfigUtils, then a first context with Init on
    /// builds the schema and the seed. All tests share this database, one at a time.
    /// </summary>
    public sealed class ServiceDbFixture : IDisposable
    {
        public string Folder { get; }
        public string ConnectionString { get; }

        public ServiceDbFixture()
        {
            Folder = Path.Combine(Path.GetTempPath(), "galbenex-service-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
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

    [CollectionDefinition("ServiceDb")]
    public class ServiceDbCollection : ICollectionFixture<ServiceDbFixture>
    {
    }
}
