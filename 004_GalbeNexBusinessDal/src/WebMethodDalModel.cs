/*
 * Holds one method name tied to a web module through WebModuleId.
 */
namespace GalbeNex.Business.Dal.Caches
{
    /// <summary>
    /// 模块限制方法（缓存）
    /// </summary>
    public class WebMethodDalModel
    {
        public int Id { get; set; }

        public int WebModuleId { get; set; }

        public string MethodName { get; set; }
    }
}
