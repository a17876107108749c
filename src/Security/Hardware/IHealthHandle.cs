/*
 * Takes one HealthItem and returns whether it was written; Program registers HealthHandle, and the
 * tests swap in a handle that refuses.
 */
using VelraTro.Security.Model;
using System.Threading.Tasks;

namespace VelraTro.Security.Hardware
{
    /// <summary>
    /// 健康检查数据处理
    /// </summary>
    public interface IHealthHandle
    {
        /// <summary>
        /// 交来数据的硬件服务
        /// </summary>
        IHardwareService DownstreamService { get; set; }

        Task<bool> WriteAsync(HealthItem item);
    }
}
