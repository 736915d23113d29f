/*
 * MapTo converts any object through the current mapper. CreateMapper adds both directions of a
 * type pair to one shared configuration under a lock, and uses a "Source>Target" full-name key to
 * skip pairs already added. It then rebuilds the mapper from every pair added so far. Before any
 * pair is added, the mapper has an empty configuration. Adding (B, A) after (A, B) uses a
 * different key, so it adds both maps again.
 */
using AutoMapper;
using AutoMapper.Configuration;
using System.Collections.Generic;

namespace GalbeNex.Drive.Common
{
    /// <summary>
    /// 实体转换帮助类
    /// </summary>
    public static class AutoMapperMapper
    {
        private static readonly MapperConfigurationExpression maps = new MapperConfigurationExpression();
        private static readonly HashSet<string> created = new HashSet<string>();
        private static IMapper mapper = new MapperConfiguration(new MapperConfigurationExpression()).CreateMapper();

        /// <summary>
        /// 转换
        /// </summary>
        public static TTarget MapTo<TTarget>(this object source)
        {
            return mapper.Map<TTarget>(source);
        }

        /// <summary>
        /// 创建映射（双向）；映射只在这里登记，不改动全局的静态 Mapper
        /// </summary>
        public static void CreateMapper<sourceType, targetType>()
        {
            lock (maps)
            {
                if (!created.Add(typeof(sourceType).FullName + ">" + typeof(targetType).FullName))
                {
                    return;
                }
                maps.CreateMap<sourceType, targetType>();
                maps.CreateMap<targetType, sourceType>();
                mapper = new MapperConfiguration(maps).CreateMapper();
            }
        }
    }
}
