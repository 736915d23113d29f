// Stand-in for the in-house CSR framework (not served): a cache that keeps nothing, so every read misses.
namespace CSR.Cache
{
    public class EmptyCache : ICache
    {
        public T Get<T>(long db, string key)
        {
            return default(T);
        }

        public void Set<T>(long db, string key, T value)
        {
        }

        public void Remove(long db, string key)
        {
        }

        public void ClearAllDb()
        {
        }
    }
}
