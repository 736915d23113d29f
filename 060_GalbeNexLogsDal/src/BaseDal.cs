/*
 * Maps each calendar date, through its yyyy-MM-dd text, to its own database file, so subclasses
 * can check that a day's file exists or open a LogContext on it.
 */
using GalbeNex.Logs.Common;
using GalbeNex.Logs.Models;
using System;

namespace GalbeNex.Logs.Dal
{
    public abstract class BaseDal
    {
        protected bool ExistsDb(DateTime date)
        {
            return System.IO.File.Exists(ConfigUtils.GetDbFile(date.ToString("yyyy-MM-dd")));
        }

        protected LogContext CreateDb(DateTime date)
        {
            string dbFile = ConfigUtils.GetDbFile(date.ToString("yyyy-MM-dd"));
            string connString = ConfigUtils.GetConnectString(dbFile);
            return new LogContext(connString);
        }
    }
}
