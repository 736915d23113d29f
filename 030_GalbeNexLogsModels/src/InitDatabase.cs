/*
 * Creates the SQLite database file for a LogContext when the file named by its connection string's
 * data source does not exist. The Entity Framework initializer hook and direct static calls both
 * go through CreateIfNotExists. That method checks for the file, locks, checks again, and then
 * builds the schema from the context's type with SQLite builders.
 */
using CSR.Entity;
using CSR.Entity.Schema;
using CSR.SQLite.Entity.Schema;
using System.Data.Entity;
using System.Data.SQLite;
using System.IO;

namespace GalbeNex.Logs.Models
{

    /// <summary>
    /// 初始化数据库
    /// 如果数据库不存在,则创建对应的数据库
    /// </summary>
    class InitDatabase:CreateDatabaseIfNotExists<LogContext>
    {
        /// <summary>
        /// Static, so every initializer and context in the process serializes on one lock.
        /// </summary>
        private static object lockObj = new object();


        /// <summary>
        /// Replaces the base initializer logic with the file-existence check alone.
        /// </summary>
        public override void InitializeDatabase(LogContext context)
        {
            CreateIfNotExists(context);
        }


        /// <summary>
        /// 创建数据库完成后使用此方法
        /// </summary>
        /// <param name="context"></param>
        protected override void Seed(LogContext context)
        {
        }

        /// <summary>
        /// 根据不同种类的类型,自动创建不同种类的Builder
        /// </summary>
        /// <param name="context"></param>
        public static void CreateIfNotExists(LogContext context)
        {
            //得到连接字符串
            string connectionStr = context.Database.Connection.ConnectionString;
            // DataSource parsed from the connection string is the database file path tested below.
            SQLiteConnectionStringBuilder connectionBuild
                    = new SQLiteConnectionStringBuilder(connectionStr);

            //不存在则创建
            if (!File.Exists(connectionBuild.DataSource))
            {
                // Double-checked: a thread that waited on the lock re-tests, so the file is built
                // once.
                lock (lockObj)
                {
                    //不存在则创建
                    if (!File.Exists(connectionBuild.DataSource))
                    {
                        IDatabaseBuilder database = null;
                        IModelBuilder model = null;
                        TableBuilder table = null;
                        database = new SQLiteDatabaseBuilder(connectionStr);
                        model = new SQLiteModelBuilder();
                        table = new SQLiteTableBuilder(connectionStr);

                        using (Builder builder = new Builder(database, table, model))
                        {
                            // Uses the runtime type, so a subclass of LogContext contributes its
                            // own sets.
                            builder.BuildDatabase(context.GetType());
                        }
                    }
                }
            }
        }

       
    }
}
