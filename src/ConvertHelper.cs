using AutoMapper;
using System.Collections.Generic;

namespace VelraTro
{
    /// <summary>
    /// 通过 AutoMapper 映射转换对象
    /// </summary>
    public static class ConvertHelper
    {
        /// <summary>
        /// 启动时由容器中的 AutoMapper 设置
        /// </summary>
        public static IMapper Mapper { get; set; }

        public static IEnumerable<TDestination> ConvertAll<TSource, TDestination>(IEnumerable<TSource> source) => Mapper.Map<IEnumerable<TSource>, List<TDestination>>(source);
    }
}
