/*
 * Converts device content between text and objects; ComplexTypeModelBinder uses the Type overload
 * to build a parameter's type.
 */
using System;

namespace VelraTro.Security
{
    /// <summary>
    /// 设备内容的序列化
    /// </summary>
    public interface IContentSerializer
    {
        T Deserialize<T>(string value);

        object Deserialize(string value, Type type);

        string Serialize<T>(T value);
    }
}
