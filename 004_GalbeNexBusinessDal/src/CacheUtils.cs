/*
 * Chooses the cache backend from configuration and looks up cache keys and cache database numbers
 * in a key file. Cache is checked again on every read and returns a Redis client, the in-process
 * cache, or an EmptyCache for any other configured type. Keys and database numbers come from one
 * CacheKey object that is loaded on first use.
 */
using CSR.Cache;
using System;

namespace GalbeNex.Business.Dal
{
    class CacheUtils
    {
        private static EmptyCache emptyCache = new EmptyCache();
        /// <summary>
        /// 缓存
        /// </summary>
        public static ICache Cache
        {
            get
            {
                // The switch runs on every access, so a change to the configured CacheType applies
                // to the next read.
                switch (Common.ConfigUtils.CacheType)
                {
                    case Enums.CacheType.Redis:
                        return RedisPool.Cache;
                    case Enums.CacheType.Local:
                        return CSR.Cache.ProcCache.Default;
                    default:
                        return emptyCache;
                }
            }
        }

        private static CacheKey _cacheKey = null;

        public static CacheKey CacheKey
        {
            get
            {
                // Built from the configured key file on first access and reused after that.
                if (_cacheKey == null)
                {
                    _cacheKey = new CacheKey(Business.Common.ConfigUtils.CacheKeyFile);
                }
                return _cacheKey;
            }
        }

        public static string GetCacheKey(string node, string name)
        {
            return CacheKey.GetKey(node, name);
        }

        public static string GetCacheKeyFormat(string node, string name, params object[] args)
        {
            // The key text from the file serves as the format pattern, and args fill its
            // placeholders in order.
            return string.Format(CacheKey.GetKey(node, name), args);
        }

        public static long GetCacheDb(string node)
        {
            return CacheKey.GetDb(node);
        }
        #region Redis
        class RedisPool
        {
            /// <summary>
            /// ThreadStatic gives each thread its own Redis client field, so threads do not share a
            /// client.
            /// </summary>
            [ThreadStatic]
            static CSR.Cache.RedisCache _redisCache;

            public static CSR.Cache.RedisCache Cache
            {
                get
                {
                    // A client is created on a thread's first use, and again after its client has
                    // been disposed, from the configured host, port and timeouts.
                    if (_redisCache == null || _redisCache.IsDisposed)
                    {
                        _redisCache = new CSR.Cache.RedisCache(
                            Common.ConfigUtils.RedisHost,
                            Common.ConfigUtils.RedisPort,
                            Common.ConfigUtils.RedisConnectTimeout,
                            Common.ConfigUtils.RedisSendTimeout,
                            Common.ConfigUtils.RedisReceiveTimeout);
                    }
                    return _redisCache;
                }
            }
        }
        #endregion
    }
}
