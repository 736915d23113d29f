// Stand-in for the in-house CSR framework (not served): static access to the process-wide cache.
namespace CSR.Cache
{
    public static class Cache
    {
        /// <summary>Reads ProcCache.Default.</summary>
        public static T Get<T>(long db, string key)
        {
            return ProcCache.Default.Get<T>(db, key);
        }
    }
}
