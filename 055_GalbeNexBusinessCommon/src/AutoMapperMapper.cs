using AutoMapper;

namespace GalbeNex.Business.Common {
    /// <summary>
    /// 实体转换帮助类
    /// </summary>
    public static class AutoMapperMapper {
        /// <summary>
        /// 转换
        /// </summary>
        /// <typeparam name="TTarget"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public static TTarget MapTo<TTarget>(this object source) {
            // Uses the static Mapper, so this source/target pair must already be registered
            // through CreateMapper; AutoMapper throws for a pair it has no map for.
            return Mapper.Map<TTarget>(source);
        }

        /// <summary>
        /// 转换
        /// </summary>
        /// <typeparam name="TSource">数据源类型</typeparam>
        /// <typeparam name="TTarget">目的类型</typeparam>
        /// <param name="source">数据源</param>
        /// <param name="target">目的实例</param>
        /// <returns></returns>
        public static TTarget MapTo<TSource, TTarget>(TSource source, TTarget target) {
            // Fills the given target instance and returns it, instead of creating a new object.
            return Mapper.Map<TSource, TTarget>(source, target);
        }

        /// <summary>
        /// 创建映射
        /// </summary>
        /// <typeparam name="sourceType"></typeparam>
        /// <typeparam name="targetType"></typeparam>
        public static void CreateMapper<sourceType, targetType>() {
            // The static Mapper takes its maps at Initialize only, so the maps made so far are
            // kept and the Mapper is set up again with them.
            lock (maps) {
                // Keyed by full type names, e.g. "A.User>A.UserDto"; a repeat call for the same
                // ordered pair returns before the Mapper is set up again.
                if (!created.Add(typeof(sourceType).FullName + ">" + typeof(targetType).FullName)) {
                    return;
                }
                maps.CreateMap<sourceType, targetType>();
                // Both directions are registered, so MapTo also works from the target type back to
                // the source type.
                maps.CreateMap<targetType, sourceType>();
                Mapper.Reset();
                Mapper.Initialize(maps);
            }
        }

        private static readonly AutoMapper.Configuration.MapperConfigurationExpression maps = new AutoMapper.Configuration.MapperConfigurationExpression();
        private static readonly System.Collections.Generic.HashSet<string> created = new System.Collections.Generic.HashSet<string>();
    }
}
