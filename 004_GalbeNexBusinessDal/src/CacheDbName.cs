namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// Node names of the cache key file (CacheKey.xml): each node carries its cache db and the key
    /// patterns of its entries.
    /// </summary>
    internal static class CacheDbName
    {
        public const string SystemData = "SystemData";

        public const string ParamData = "ParamData";
    }
}
