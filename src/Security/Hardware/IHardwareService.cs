using VelraTro.Model;
using VelraTro.Security.Model;
using System.Threading.Tasks;

namespace VelraTro.Security.Hardware
{
    /// <summary>
    /// 硬件服务
    /// </summary>
    public interface IHardwareService : IDependency
    {
        DeviceType DeviceType { get; }

        /// <summary>
        /// 以数据类型 dataType 调用 {dataType}Async
        /// </summary>
        Task<object> ExecuteAsync(string dataType, object model);
    }
}
