/*
 * Opens a SQLite file named FullTextSearch.db in the application path and exposes its Document
 * table. The first construction in each process builds the schema from this context type. Delete
 * removes the file and clears that static flag, so the next construction rebuilds the schema. All
 * instances share one static read-write lock.
 */
using System;
using System.Data.Entity;
using System.Data.Common;
using CSR.Entity;
using System.Data.SQLite;
using CSR.Entity.Schema;
using CSR.SQLite.Entity.Schema;
using System.IO;
using GalbeNex.FullTextSearch.Common;
using CSR.Common;

namespace GalbeNex.FullTextSearch.Models
{
    public class FullTextSearchContext
        : CSRContext
    {
        private static bool isInit = false;
        private static object lockObj = new object();
        static CSR.Common.ReadWriteLock rw = new CSR.Common.ReadWriteLock();

        public virtual DbSet<Document> Document { get; set; }

        public FullTextSearchContext()
            : base(new SQLiteConnection(GetConnectString()))
        {
            // Double-checked: the outer test skips locking once the schema is built, and the inner
            // test stops a thread that waited on the lock from building again.
            if (!isInit)
                lock (lockObj)
                    if (!isInit)
                    {
                        ModelBuilder modelBuilder = null;
                        TableBuilder tableBuilder = null;
                        var dbBuilder = new SQLiteDatabaseBuilder(GetConnectString());
                        modelBuilder = new SQLiteModelBuilder();
                        tableBuilder = new SQLiteTableBuilder(GetConnectString());

                        using (var builder = new Builder(dbBuilder, tableBuilder, modelBuilder))
                        {
                            builder.BuildDatabase(this.GetType());
                        }
                        // This is set only after the build returns; if the build throws, the flag
                        // stays false and the next construction retries.
                        isInit = true;
                    }
        }

        static string GetConnectString()
        {
            var dbPath = Path.Combine(ConfigUtils.AppPath, "FullTextSearch.db");
            return string.Format("Data Source={0};Version=3", dbPath);
        }

        /// <summary>
        /// 删除数据库
        /// </summary>
        /// <returns></returns>
        public static bool Delete()
        {
            // Returns true when the file was deleted or was already absent; any exception is
            // swallowed and yields false, leaving the flag set.
            bool ret = false;
            try
            {
                var dbPath = Path.Combine(ConfigUtils.AppPath, "FullTextSearch.db");
                if (File.Exists(dbPath))
                    File.Delete(dbPath);

                ret = true;
                isInit = false;
            }
            catch
            {

            }
            return ret;
        }

        public string GetColumn(string column)
        {
            // For example, DocNo becomes [DocNo].
            return string.Format("[{0}]", column);
        }

        public string GetParamter(string name)
        {
            return string.Format("@{0}", name);
        }

        public ReadLock GetReadLock()
        {
            return rw.GetReadLock();
        }

        public WriteLock GetWriteLock()
        {
            return rw.GetWriteLock();
        }
    }
}
