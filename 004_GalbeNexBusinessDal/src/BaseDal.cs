/*
 * Base class for the data access classes. It gives them a database context factory and shortcuts
 * to the shared cache and its key lookup. CreateDbContext can load a context subclass from an
 * assembly named in configuration; otherwise it builds the default context from the configured
 * connection string and database type. The cache members forward to CacheUtils, so every derived
 * class uses the same cache backend and key file.
 */
using System;
using System.IO;
using System.Reflection;
using CSR.Cache;
using CSR.Logs;
using GalbeNex.Business.Common;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 数据访问层
    /// </summary>
    public abstract class BaseDal
    {
        /// <summary>
        /// 是否自动建库建表
        /// </summary>
        public static bool? InitDatabase = null;

        /// <summary>
        /// 创建数据库上下文
        /// </summary>
        /// <returns></returns>
        protected GalbeNexContext CreateDbContext()
        {
            // The setting must have the form "assemblyFile,typeName". Any other shape, a missing
            // file, a type that is not a GalbeNexContext, or an exception falls through to the
            // default context at the end.
            string dbContext = ConfigUtils.DbContext;
            if (!string.IsNullOrEmpty(dbContext))
            {
                string[] temp = dbContext.Split(',');
                if (temp.Length == 2)
                {
                    try
                    {
                        // The assembly file is looked for in the application base directory first,
                        // then in its bin folder.
                        string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, temp[0]);
                        if (!File.Exists(filepath))
                        {
                            filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin\\", temp[0]);
                        }
                        if (File.Exists(filepath))
                        {
                            Assembly ass = Assembly.LoadFrom(filepath);
                            if (ass != null)
                            {
                                // CreateInstance returns null when the type name is not found.
                                // That case, or an object of another type, skips to the default
                                // context.
                                var obj = ass.CreateInstance(temp[1]);
                                if (obj is GalbeNexContext)
                                {
                                    GalbeNexContext result = obj as GalbeNexContext;
                                    return result;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // A load failure is logged and the default context is used instead of
                        // throwing.
                        LogUtils.Error("CreateDbContext", ex, true);
                    }
                }
            }

            // The static InitDatabase, when set, overrides the configured choice of whether to
            // create the database and tables.
            return new GalbeNexContext(ConfigUtils.ConnectionString, ConfigUtils.DatabaseType, InitDatabase ?? ConfigUtils.InitDatabase);
        }

        protected ICache Cache
        {
            get
            {
                return CacheUtils.Cache;
            }
        }

        protected string GetCacheKey(string node, string name)
        {
            return CacheUtils.GetCacheKey(node, name);
        }

        protected string GetCacheKeyFormat(string node, string name, params object[] args)
        {
            return CacheUtils.GetCacheKeyFormat(node, name, args);
        }

        protected long GetCacheDb(string node)
        {
            return CacheUtils.GetCacheDb(node);
        }
    }
}
