// Stand-in for the in-house CSR framework (not served): a cache in Redis, handing on to StackExchange.Redis.
using System;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using StackExchange.Redis;

namespace CSR.Cache
{
    /// <summary>
    /// Values are stored as JSON strings (Newtonsoft.Json) in the Redis database numbered db, without
    /// expiry. Connections are shared per server and timeouts (StackExchange.Redis multiplexers are
    /// thread-safe). A Redis error is not thrown: the instance marks itself IsDisposed, and a read gives
    /// default(T), so callers that keep one instance per thread make a new one on their next use.
    /// </summary>
    public class RedisCache : ICache, IDisposable
    {
        private static readonly ConcurrentDictionary<string, Lazy<ConnectionMultiplexer>> connections = new ConcurrentDictionary<string, Lazy<ConnectionMultiplexer>>();

        private readonly string connectionKey;
        private readonly ConfigurationOptions options;

        public bool IsDisposed { get; private set; }

        public RedisCache(string host, int port, int connectTimeout, int sendTimeout, int receiveTimeout)
        {
            options = new ConfigurationOptions
            {
                AbortOnConnectFail = false,
                AllowAdmin = true,
                ConnectTimeout = connectTimeout > 0 ? connectTimeout : 5000,
                SyncTimeout = Math.Max(Math.Max(sendTimeout, receiveTimeout), 1000)
            };
            options.EndPoints.Add(host, port);
            connectionKey = options.ToString();
        }

        private ConnectionMultiplexer Connection
        {
            get
            {
                var lazy = connections.GetOrAdd(connectionKey, k => new Lazy<ConnectionMultiplexer>(() => ConnectionMultiplexer.Connect(options)));
                try
                {
                    return lazy.Value;
                }
                catch
                {
                    connections.TryRemove(connectionKey, out lazy);
                    throw;
                }
            }
        }

        private IDatabase Db(long db)
        {
            return Connection.GetDatabase((int)db);
        }

        public T Get<T>(long db, string key)
        {
            if (IsDisposed || key == null)
            {
                return default(T);
            }
            try
            {
                RedisValue value = Db(db).StringGet(key);
                return value.IsNullOrEmpty ? default(T) : JsonConvert.DeserializeObject<T>(value.ToString());
            }
            catch (Exception ex)
            {
                Fail(ex);
                return default(T);
            }
        }

        public void Set<T>(long db, string key, T value)
        {
            if (IsDisposed || key == null)
            {
                return;
            }
            try
            {
                Db(db).StringSet(key, JsonConvert.SerializeObject(value));
            }
            catch (Exception ex)
            {
                Fail(ex);
            }
        }

        public void Remove(long db, string key)
        {
            if (IsDisposed || key == null)
            {
                return;
            }
            try
            {
                Db(db).KeyDelete(key);
            }
            catch (Exception ex)
            {
                Fail(ex);
            }
        }

        public void ClearAllDb()
        {
            if (IsDisposed)
            {
                return;
            }
            try
            {
                ConnectionMultiplexer c = Connection;
                foreach (var endPoint in c.GetEndPoints())
                {
                    c.GetServer(endPoint).FlushAllDatabases();
                }
            }
            catch (Exception ex)
            {
                Fail(ex);
            }
        }

        private void Fail(Exception ex)
        {
            CSR.Logs.LogUtils.Error("RedisCache " + connectionKey, ex, true);
            Dispose();
        }

        public void Dispose()
        {
            IsDisposed = true;
        }
    }
}
