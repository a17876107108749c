using VelraTro.Model;

namespace VelraTro.Security.Hardware.EVVATRO.Abstractions
{
    /// <summary>
    /// EVVATRO 设备内容的序列化
    /// </summary>
    public interface IContentSerializer : Security.IContentSerializer, IDependency
    {
    }
}
