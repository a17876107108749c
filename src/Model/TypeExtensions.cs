using System;

namespace VelraTro.Model
{
    /// <summary>
    /// 类型扩展
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// 类型是否实现或继承自 T
        /// </summary>
        public static bool Implemented<T>(this Type type) => typeof(T).IsAssignableFrom(type);
    }
}
