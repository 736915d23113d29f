namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// Cache key file (CacheKey.xml) node names, as ProjectUsedDal names them.
    /// </summary>
    internal static class Dbs
    {
        public const string ParamData = "ParamData";
    }
}
