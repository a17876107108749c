using System;
using System.Collections.Generic;
using System.Linq;

namespace VelraTro
{
    /// <summary>
    /// 对象扩展
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// 对象不为空
        /// </summary>
        public static bool HasVal(this object value) => value != null;

        /// <summary>
        /// 集合不为空且有元素
        /// </summary>
        public static bool HasVal<T>(this IEnumerable<T> values) => values != null && values.Any();

        /// <summary>
        /// 转换为指定类型
        /// </summary>
        public static T ChangeType<T>(this object value) => (T)Convert.ChangeType(value, typeof(T));
    }
}
