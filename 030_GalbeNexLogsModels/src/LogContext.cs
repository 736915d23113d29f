/*
 * Exposes the LogInfo table through a SQLite connection. The database file is created if missing,
 * both through the registered initializer and eagerly in each constructor.
 */
using CSR.Entity;
using System.Data.Entity;
using System.Data.SQLite;

namespace GalbeNex.Logs.Models
{
    public class LogContext : CSRContext
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        static LogContext()
        {
            //如果不存在则创建
            Database.SetInitializer(new InitDatabase());
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="connectString"></param>
        public LogContext(string connectString)
            : base(new SQLiteConnection(connectString))
        {
            // Runs before any query, so the file exists even before the initializer fires.
            InitDatabase.CreateIfNotExists(this);

            // Saves skip annotation validation such as Required and MaxLength.
            Configuration.ValidateOnSaveEnabled = false;
        }

        /// <summary>
        /// 日志记录
        /// </summary>
        public virtual DbSet<LogInfo> LogInfo { get; set; }
    }
}
