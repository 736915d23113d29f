/*
 * Stores string settings, keyed by node and name, in one table of a SQLite file, and can raise
 * ChangedEvent when that file changes on disk. The constructor builds the connection string and
 * creates the schema if the file is absent. It then sets up a file watcher. Set switches the
 * watcher's events off while it writes, so that its own writes don't raise ChangedEvent. Get and
 * Set each open a new SQLiteDatabase per call. Get swallows errors and falls back to the default,
 * while Set rethrows them.
 */
using System;
using System.IO;

namespace GalbeNex.Config
{
    /// <summary>
    /// 当文件被修改时引发的事件
    /// </summary>
    /// <param name="config"></param>
    public delegate void SQLiteConfigChanged(SQLiteConfig config);

    public class SQLiteConfig : IDisposable
    {
        private string ConnectionString { get; set; }
        private FileSystemWatcher fileWatcher { get; set; }

        /// <summary>
        /// 获取当前的配置文件名
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// 获取或设置是否开启文件监听
        /// </summary>
        /// <remarks>
        /// 监控文件有变化时将出发ChangedEvent事件
        /// </remarks>
        private bool EnableFileWatcher { get; set; }

        /// <summary>
        /// 当配置文件改变时发生的事件
        /// </summary>
        public event SQLiteConfigChanged ChangedEvent;

        /// <summary>
        /// Exceptions from subscribers are swallowed so that they don't escape from the watcher's
        /// Changed callback.
        /// </summary>
        private void OnChangedEvent()
        {
            if (ChangedEvent != null)
            {
                try
                {
                    ChangedEvent(this);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 配置文件对象构造函数
        /// </summary>
        /// <param name="enableFileWatcher">是否开启文件监控</param>
        public SQLiteConfig(bool enableFileWatcher = false) : this("config.db", enableFileWatcher) { }
        /// <summary>
        /// 配置文件对象构造函数
        /// </summary>
        /// <param name="fileName">配置文件名</param>
        /// <param name="enableFileWatcher">是否开启文件监控</param>
        public SQLiteConfig(string fileName, bool enableFileWatcher = false)
        {
            // Falls back to "config.db". A relative name is resolved against the process's current
            // directory.
            if (string.IsNullOrEmpty(fileName))
            {
                fileName = "config.db";
            }

            this.FileName = fileName;
            // Pooling lets the short-lived connections that Get and Set open on each call reuse
            // pooled connections.
            this.ConnectionString = string.Format("Data Source={0};Version=3;Pooling=True;UseUTF16Encoding=False;DateTimeKind=Local", FileName);
            // Create runs before the watcher exists, so creating a new file never raises
            // ChangedEvent.
            this.Create();

            EnableFileWatcher = enableFileWatcher;
            // Watches the directory of the full path, filtered to this one file name. Only
            // creation-time and last-write changes reach Changed.
            fileWatcher = new FileSystemWatcher(Path.GetDirectoryName(Path.GetFullPath(FileName)), Path.GetFileName(FileName));
            fileWatcher.NotifyFilter = NotifyFilters.CreationTime | NotifyFilters.LastWrite;
            fileWatcher.Changed += fileWatcher_Changed;
            // The watcher is created even when watching is disabled, so Set can toggle
            // EnableRaisingEvents without a null check. In that case it simply stays off.
            fileWatcher.EnableRaisingEvents = EnableFileWatcher;
        }

        private void fileWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            OnChangedEvent();
        }


        /// <summary>
        /// Builds the schema only when the file does not exist; an existing file is used as it is.
        /// The unique index allows at most one row per (node, name), which the update-then-insert
        /// in Set relies on.
        /// </summary>
        private void Create()
        {
            if (!File.Exists(FileName))
            {
                using (var database = new SQLiteDatabase(this.ConnectionString))
                {
                    database.CommandText = "CREATE TABLE [config]([id] INTEGER PRIMARY KEY AUTOINCREMENT, [node] VARCHAR(100) NOT NULL, [name] VARCHAR(100) NOT NULL, [value] TEXT)";
                    database.ExecuteNonQuery();
                    database.CommandText = "CREATE UNIQUE INDEX [IX_config] ON [config] ([node], [name])";
                    database.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 取得某个配置项
        /// </summary>
        /// <param name="node">配置节点</param>
        /// <param name="name">配置名</param>
        /// <param name="defaultValue">未找到时返回的默认值</param>
        /// <returns></returns>
        public string Get(string node, string name, string defaultValue = null)
        {
            // A null or empty node or name skips the query and returns defaultValue.
            if (!string.IsNullOrEmpty(node) && !string.IsNullOrEmpty(name))
            {
                using (var database = new SQLiteDatabase(this.ConnectionString))
                {
                    try
                    {
                        database.ClearParameters();
                        database.CommandText = "select [value] from [config] where [node]=@node and [name]=@name";
                        database.AddParameter("@node", node);
                        database.AddParameter("@name", name);
                        object obj = database.ExecuteScalar();

                        // A missing row gives null and a stored NULL gives DBNull. Both, like any
                        // exception, leave defaultValue as the result.
                        if (obj != null && obj != DBNull.Value)
                        {
                            defaultValue = obj.ToString();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// 设置某个配置项的值
        /// </summary>
        /// <param name="node">配置节点</param>
        /// <param name="name">配置名</param>
        /// <param name="value">需要保存的值</param>
        public void Set(string node, string name, string value)
        {
            if (!string.IsNullOrEmpty(node) && !string.IsNullOrEmpty(name))
            {
                // Events are off for the whole write. They are restored to EnableFileWatcher on
                // both the success path and the failure path.
                fileWatcher.EnableRaisingEvents = false;
                using (var database = new SQLiteDatabase(this.ConnectionString))
                {
                    try
                    {
                        database.ClearParameters();
                        database.CommandText = "update [config] set [value]=@value where [node]=@node and [name]=@name";
                        database.AddParameter("@node", node);
                        database.AddParameter("@name", name);
                        // A null value is stored as SQL NULL, which Get later reports as the
                        // caller's default.
                        database.AddParameter("@value", (object)value ?? DBNull.Value);

                        using (database.BeginTransaction())
                        {
                            // The update runs first. Zero affected rows means the pair is new, so
                            // the same parameters are reused for an insert. For example,
                            // Set("db","host","a") on an empty table updates 0 rows and inserts
                            // one; a later Set("db","host","b") updates that 1 row.
                            if (database.ExecuteNonQuery() == 0)
                            {
                                database.CommandText = "insert into [config]([node], [name], [value]) values(@node, @name, @value)";
                                database.ExecuteNonQuery();
                            }
                            database.Commit();
                        }
                    }
                    catch (Exception)
                    {
                        // Watching is restored before the rethrow, so a failed write doesn't leave
                        // events switched off.
                        fileWatcher.EnableRaisingEvents = EnableFileWatcher;
                        throw;
                    }
                }
                fileWatcher.EnableRaisingEvents = EnableFileWatcher;
            }
        }
        
        public void Dispose()
        {
            if (fileWatcher != null)
            {
                fileWatcher.Dispose();
            }
            fileWatcher = null;
            FileName = null;
            ConnectionString = null;
        }
    }
}
