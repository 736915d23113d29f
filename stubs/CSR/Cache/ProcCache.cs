// Stand-in for the in-house CSR framework (not served): a thread-safe in-process cache.
using System.Collections.Concurrent;

namespace CSR.Cache
{
    /// <summary>
    /// Values live in this process, one dictionary per db number, and are handed back as the same
    /// objects that were stored. A null key is a miss and is never stored.
    /// </summary>
    public class ProcCache : ICache
    {
        public static ICache Default { get; } = new ProcCache();

        private readonly ConcurrentDictionary<long, ConcurrentDictionary<string, object>> dbs = new ConcurrentDictionary<long, ConcurrentDictionary<string, object>>();

        private ConcurrentDictionary<string, object> Db(long db)
        {
            return dbs.GetOrAdd(db, d => new ConcurrentDictionary<string, object>());
        }

        public T Get<T>(long db, string key)
        {
            object value;
            if (key != null && Db(db).TryGetValue(key, out value) && value is T)
            {
                return (T)value;
            }
            return default(T);
        }

        public void Set<T>(long db, string key, T value)
        {
            if (key != null)
            {
                Db(db)[key] = value;
            }
        }

        public void Remove(long db, string key)
        {
            object value;
            if (key != null)
            {
                Db(db).TryRemove(key, out value);
            }
        }

        public void ClearAllDb()
        {
            dbs.Clear();
        }
    }
}
