// Stand-in for the in-house CSR framework (not served): MySQL administration helper used by WinTools (022) after it initialises a bundled MySQL.
using CSR.Entity.Schema;

namespace CSR.Common
{
    public static class MySqlDatabase
    {
        /// <summary>
        /// Stands where the framework held the bundled server's root password (a secret; not recovered).
        /// </summary>
        private const string ROOT_PASSWORD = "MYSQL_ROOT_PASSWORD_PLACEHOLDER";

        /// <summary>
        /// Gives root of a server initialised with --initialize-insecure (root without a password)
        /// its password, through the registered MySQL ADO.NET provider.
        /// </summary>
        public static void SetRootPwd(string host, string port)
        {
            var connectionString = "Server=" + host + ";Port=" + port + ";User Id=root;Password=;";
            using (var con = EngineDb.Open(EngineDb.MySqlProvider, connectionString))
            {
                EngineDb.Execute(con, "ALTER USER 'root'@'localhost' IDENTIFIED BY @pwd", "pwd", ROOT_PASSWORD);
                EngineDb.Execute(con, "FLUSH PRIVILEGES");
            }
        }
    }
}
