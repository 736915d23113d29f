/*
 * Creates database connections for one of four providers and, once per connection string in a
 * process, builds the schema and seeds the startup data. GetConnection turns a provider name or
 * DatabaseType into an unopened DbConnection. Init picks a matching database, model and table
 * builder trio and drops some legacy indexes once per install directory. It then builds the schema
 * from the given DbContext type and runs the seeders in dependency order. A connection string is
 * remembered only after a run succeeds. Any error is logged and swallowed, so a later call retries
 * the whole sequence.
 */
using CSR.Common;
using CSR.Entity.Schema;
using CSR.MySql.Entity.Schema;
using CSR.Oracle.Entity.Schema;
using CSR.SQLite.Entity.Schema;
using GalbeNex.Business.Enums;
using System;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

using System.Data.SQLite;
using Oracle.ManagedDataAccess.Client;
using CSR.Logs;
using System.Data.Entity;
using System.IO;

namespace GalbeNex.Business.Models.Init
{
    /// <summary>
    /// 数据库初始化
    /// </summary>
    class InitDataBase
    {

        /// <summary>
        /// Connection strings whose initialization finished in this process. An entry is added only
        /// after schema building and seeding both succeed, so a failed run leaves no entry and the
        /// next call tries again.
        /// </summary>
        static SafeList<string> _connectionList = new SafeList<string>();
        /// <summary>
        /// Guards the check-then-initialize sequence in Init so two threads cannot build the same
        /// database at once.
        /// </summary>
        static object lockObj = new object();
        /// <summary>
        /// Parses the enum member name, case-sensitively, e.g. "MySql" gives DatabaseType.MySql. A
        /// numeric string such as "99" also parses, but reaches the default branch of the other
        /// overload and throws there.
        /// </summary>
        internal static System.Data.Common.DbConnection GetConnection(string connectionString, string dbTypeString)
        {
            DatabaseType dbType = DatabaseType.SQLServer;
            if (!Enum.TryParse(dbTypeString, out dbType))
            {
                throw new Exception("dbTypeString is error!");
            }
            else
            {
                return GetConnection(connectionString, dbType);
            }
        }

        /// <summary>
        /// Only constructs the provider connection and never opens it, so the caller must open and
        /// dispose it. A null or empty string is rejected before any provider is touched.
        /// </summary>
        internal static DbConnection GetConnection(string connectionString, DatabaseType dbType)
        {
            if (String.IsNullOrEmpty(connectionString))
            {
                throw new Exception("connectionString is null!");
            }
            DbConnection con = null;
            switch (dbType)
            {
                case DatabaseType.SQLServer:
                    con = new SqlConnection(connectionString);
                    break;
                case DatabaseType.MySql:
                    con = new MySqlConnection(connectionString);
                    break;                
                case DatabaseType.SQLite:
                    con = new SQLiteConnection(connectionString);
                    break;
                case DatabaseType.Oracle:
                    con = new OracleConnection(connectionString);
                    break;
                default :throw new Exception("DatabaseType is error!");
            }
            return con;
        }

        /// <summary>
        /// Returns at once when isInit is false or this connection string is already done.
        /// Otherwise it does the work under the lock, with a second check so callers that waited on
        /// the lock skip work already finished.
        /// </summary>
        internal static void Init(string connectionString, DatabaseType dbType, GalbeNexContext context, bool isInit, Type dbContextType)
        {
            if (!isInit)
            {
                return;
            }
            if (_connectionList.Contains(connectionString))
            {
                return;
            }
            lock (lockObj)
            {
                if (_connectionList.Contains(connectionString))
                {
                    return;
                }
                try
                {

                    DatabaseBuilder db = null;
                    ModelBuilder model = null;
                    TableBuilder table = null;
                    // Each case builds all three builders from the same provider family, and the
                    // database and table builders take the connection string. Any other enum value
                    // throws, and the catch below logs it.
                    switch (dbType)
                    {
                        case DatabaseType.SQLServer:
                            db = new MsSqlDatabaseBuilder(connectionString);
                            model = new MsSqlModelBuilder();
                            table = new MsSqlTableBuilder(connectionString);
                            break;
                        case DatabaseType.MySql:
                            db = new MySqlDatabaseBuilder(connectionString);
                            model = new MySqlModelBuilder();
                            table = new MySqlTableBuilder(connectionString);
                            break;                  
                        case DatabaseType.SQLite:
                            db = new SQLiteDatabaseBuilder(connectionString);
                            model = new SQLiteModelBuilder();
                            table = new SQLiteTableBuilder(connectionString);
                            break;
                        case DatabaseType.Oracle:
                            db = new OracleDatabaseBuilder(connectionString);
                            model = new OracleModelBuilder();
                            table = new OracleTableBuilder(connectionString);
                            break;
                        default: throw new Exception("DatabaseType is error!");
                    }

                    //修改迁移，先删除旧索引，这样可以自动更新表结构
                    if (dbType != DatabaseType.Oracle)
                    {
                        // The marker file in the application base directory makes this drop run
                        // once per install, not once per process. Oracle databases skip both
                        // drops. The marker is written even when the drop fails, so a failed drop
                        // is never retried.
                        string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserCard.index");
                        if (!System.IO.File.Exists(fileName))
                        {
                            // The index and table names here go through context.GetColumn, while
                            // the second block below uses the names exactly as written.
                            string sql = "DROP INDEX " +  context.GetColumn( "IX_UserCard_CardNo") + " ON " +  context.GetColumn("UserCard");
                            try
                            {
                                // A failure is deliberately ignored, for example when the index no
                                // longer exists.
                                context.Database.ExecuteSqlCommand(sql);
                            }
                            catch { }
                            System.IO.File.WriteAllText(fileName, "ok", Encoding.UTF8);
                        }

                        fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportDayTotal.index");
                        if (!System.IO.File.Exists(fileName))
                        {
                            string sql = "DROP INDEX IX_UserDayReport_Date ON UserDayTotal";
                            try
                            {
                                context.Database.ExecuteSqlCommand(sql);
                                // Both drops share one try, so if the first throws, the second is
                                // skipped and the marker is still written.
                                sql = "DROP INDEX IX_PrinterDayReport_Date ON PrinterDayTotal";
                                context.Database.ExecuteSqlCommand(sql);
                            }
                            catch { }
                            System.IO.File.WriteAllText(fileName, "ok", Encoding.UTF8);
                        }
                    }
                    if ((db != null) && (model != null) && (table != null))
                    {
                        using (CSR.Entity.Schema.Builder bu = new CSR.Entity.Schema.Builder(db, table, model))
                        {
                            // Creates or updates the schema from the entity types of the given
                            // DbContext type. This happens after the index drops so that the
                            // changed tables can be rebuilt.
                            bu.BuildDatabase(dbContextType);
                        }
                    }
                   
             
                    InitData(context);
                    // Recorded only after seeding succeeds. An exception earlier in the try skips
                    // this line, so the string stays absent and the next call retries.
                    _connectionList.Add(connectionString);
                }
                catch (Exception ex)
                {
                    // The exception is not rethrown, so callers cannot see that initialization
                    // failed.
                    LogUtils.Error("【InitDataBase】", ex, true);
                }
            }
        }

        public InitDataBase()
        {
        }

        /// <summary>
        /// The order matters. Roles must exist before role-to-module links and the admin user look
        /// them up. Web modules come before the links because the admin links are built from the
        /// same module list. Each seeder opens and commits its own transaction.
        /// </summary>
        private static void InitData(GalbeNexContext context)
        {
            InitMonitorStatus.Init(context);
            InitRole.Init(context);
            InitWebModule.Init(context);
            InitRoleWebModule.Init(context);
            InitIMethodByModule.Init(context);
            InitUser.Init(context);
        }

    }
}
