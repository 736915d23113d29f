// Stand-in for the in-house CSR framework (not served): a cache of values in numbered databases.
namespace CSR.Cache
{
    public interface ICache
    {
        T Get<T>(long db, string key);

        void Set<T>(long db, string key, T value);

        void Remove(long db, string key);

        void ClearAllDb();
    }
}
