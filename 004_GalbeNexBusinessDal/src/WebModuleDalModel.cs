/*
 * Holds one web module entry; ParentId is nullable, so a module can stand without a parent, and
 * its key property is named id.
 */
namespace GalbeNex.Business.Dal.Caches
{
    /// <summary>
    /// 网页模块（缓存）
    /// </summary>
    public class WebModuleDalModel
    {
        public int id { get; set; }

        public int? ParentId { get; set; }

        public string Name { get; set; }

        public string Url { get; set; }

        public int IsMenu { get; set; }
    }
}
