using AutoMapper;

namespace GalbeNex.Web.Common {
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
            return Mapper.Map<TTarget>(source);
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
                if (!created.Add(typeof(sourceType).FullName + ">" + typeof(targetType).FullName)) {
                    return;
                }
                maps.CreateMap<sourceType, targetType>();
                maps.CreateMap<targetType, sourceType>();
                Mapper.Reset();
                Mapper.Initialize(maps);
            }
        }

        /// <summary>
        /// 创建时间转字符串的映射（yyyy-MM-dd HH:mm:ss）
        /// </summary>
        public static void CreateMapperDateTimeToString() {
            lock (maps) {
                if (!created.Add("DateTime>String")) {
                    return;
                }
                maps.CreateMap<System.DateTime, string>().ConvertUsing(d => d.ToString("yyyy-MM-dd HH:mm:ss"));
                Mapper.Reset();
                Mapper.Initialize(maps);
            }
        }

        private static readonly AutoMapper.Configuration.MapperConfigurationExpression maps = new AutoMapper.Configuration.MapperConfigurationExpression();
        private static readonly System.Collections.Generic.HashSet<string> created = new System.Collections.Generic.HashSet<string>();
    }
}
