using GalbeNex.Config;
using System;
using System.IO;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// The tool's own settings (Config.db beside the executable), e.g. the connection-string
    /// templates of section "Database" that BusinessForm prefers over its built-in ones.
    /// </summary>
    public static class ConfigUtils
    {
        private static SQLiteConfig _config;

        public static SQLiteConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new SQLiteConfig(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.db"), false);
                }
                return _config;
            }
        }
    }
}
